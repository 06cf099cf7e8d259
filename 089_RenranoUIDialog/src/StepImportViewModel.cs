/*
 * Backs a dialog that imports a STEP model as 2D outline data on board layers. Picking a file
 * converts it on a background task to a temporary DWG, which is exposed through a new visualize
 * context, while a parallel task reads the file's units. The user moves the UPPER and LOWER view
 * names onto layer items built from the board's layer stack. OK projects the DWG at the viewer's
 * current viewport into visible and hidden lines, converts them to AbstractData on the chosen
 * layers, scales and optionally corrects them, saves UI settings and raises OkCompleted. The host
 * reads the result through GetFixObjects, and Cancel or a failed context initialization raise
 * CancelRequested.
 */
using QUALENIX.Kernel.TD_RootIntegrated;
using Renrano.QualenixVisualizeControl.wpf;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Controls;
using Renrano.Utility.Wpf;
using Renrano.Data.Serialize.Config;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.QualenixVisualize.Pcb3DAssembler;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility.Const;
using Renrano.UI.Dialog;
using Renrano.QualenixKernel.Shared.Scopes;
using System.IO;
using Renrano.Data;
using System.Reactive;
using Renrano.Qualenix.Infrastructure.Converters;
using Renrano.CalleNix.Shared.Merge;
using Renrano.Type;
using Renrano.QualenixDrawings.Shared;
using Renrano.QualenixVisualize.Shared;
using Renrano.QualenixKernel.Shared.Enums;
using Renrano.Qualenix.Infrastructure;
using Renrano.Data.Web;
using CaptionType = Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType;
using AbstractData = Renrano.Data.PCB.AbstractData;
using AsyncRelayCommand = CommunityToolkit.Mvvm.Input.AsyncRelayCommand;
using Directory = System.IO.Directory;

namespace Renrano.UI.Dialog
{
    internal sealed class StepImportViewModel : ViewModelBase, IDisposable
    {
        /// <summary>
        /// Supplies the current viewport, from a background task, when the DWG is projected into
        /// lines.
        /// </summary>
        private readonly QualenixVisualizeViewer viewer;

        /// <summary>
        /// Result of the last OK run. It stays null until OK resets it to an empty array, and
        /// GetFixObjects turns null into an empty array.
        /// </summary>
        private AbstractData[] dataCache = default;

        /// <summary>
        /// Folder read from the draw-setting config. It is the dialog's fallback start folder and
        /// is created if it is missing.
        /// </summary>
        private string inputStepReferencePath;
        /// <summary>
        /// Folder of the last chosen STEP file. It is restored from and saved to the UI cache and
        /// preferred over the reference folder while it exists.
        /// </summary>
        private string selectInputStepPath = "";
        private string filePath;
        /// <summary>
        /// Temporary DWG converted from the loaded STEP file. OK can run only once this is set.
        /// </summary>
        private string stepDwgPath;

        public StepImportViewModel(QualenixVisualizeViewer viewer, IPCBDataCore pcb_data_core)
        {
            this.viewer = viewer;
            // The unit comes from the board environment and is independent of Units, which is read
            // from the STEP file itself.
            CurrentUnit = pcb_data_core.Environment.Unit;
            var layer_stack = pcb_data_core.Environment.LayerSetting;
            inputStepReferencePath = AbstractConfig.Current.State.PCBDrawSettingConfigField.StepReferencePath;
            // Done before the first file dialog so the fallback folder can be opened. The open
            // command repeats it in case the folder was removed later.
            _make_sure_directory();
            // Builds Layers and preselects the first item before LoadUI and before any add or
            // remove command can run.
            _setup_layer(layer_stack);
            // Cached settings are loaded before the empty context is assigned, so the
            // QualenixVisualizeContext setter copies the restored RenderMode and IsShowOriginPoint into
            // it.
            LoadUI();
            QualenixVisualizeContext = EmptyQualenixVisualizeContext.Create("Empty");
        }

        private void _make_sure_directory()
        {
            if (!Directory.Exists(inputStepReferencePath))
            {
                Directory.CreateDirectory(inputStepReferencePath);
            }
        }

        /// <summary>
        /// Set after every load attempt, even a failed one, in which case it is default. The line
        /// converters use it to interpret the DWG coordinates.
        /// </summary>
        public QualenixUnits Units { get; private set; }
        private bool loading = false;
        public bool Loading
        {
            get => loading;
            set => SetProperty(ref loading, value);
        }

        /// <summary>
        /// Backing field for the context. The setter below also moves the InitializationFailed
        /// handler from the old context to the new one.
        /// </summary>
        private QualenixVisualizeContext qualenixVisualizeContext;
        public QualenixVisualizeContext QualenixVisualizeContext
        {
            get => qualenixVisualizeContext;
            set
            {
                if (value != null)
                {
                    // Unhooks the previous context first, so a replaced context can no longer
                    // trigger the cancel path.
                    if (qualenixVisualizeContext != null) qualenixVisualizeContext.InitializationFailed -= (_visualize_context_initializationfailed);
                    value.InitializationFailed += (_visualize_context_initializationfailed);
                    // The cast maps this view model's StepViewRenderMode onto the visualize
                    // library's RenderMode, so the two enums must stay in step. Both values are
                    // copied only at assignment time.
                    value.RenderMode = (Renrano.QualenixVisualize.Shared.Enums.RenderMode)RenderMode;
                    value.IsShowOriginPoint = this.IsShowOriginPoint;
                }
                SetProperty(ref qualenixVisualizeContext, value);
            }
        }
        /// <summary>
        /// Shows a failure message and raises CancelRequested, so a context that cannot initialise
        /// closes the dialog rather than leaving an empty view.
        /// </summary>
        private void _visualize_context_initializationfailed(Exception e)
        {
            RenranoModule.UIDialog.MessageDialog_Show(System.LM.GetResource(System.LM.Message.xaml172_導入エディタの初期化に失敗しました), CaptionType.Information);
            CancelRequested?.Invoke();
        }

        private StepViewRenderMode renderMode = StepViewRenderMode.ShadedWithEdges;
        public StepViewRenderMode RenderMode
        {
            get => renderMode;
            set => SetProperty(ref renderMode, value);
        }



        private string currentUnit;
        public string CurrentUnit
        {
            get => currentUnit;
            set => SetProperty(ref currentUnit, value);
        }


        public string FilePath
        {
            get => filePath;
            set => SetProperty(ref filePath, value);
        }

        /// <summary>
        /// Line thicknesses and line-type names are passed to the converters on OK. The type names
        /// are stored as strings and parsed with ToLineType at that point.
        /// </summary>
        private long visibleLineThickness;
        public long VisibleLineThickness { get => visibleLineThickness; set => SetProperty(ref visibleLineThickness, value); }

        private string visibleLineTypeString = LineType.Solid.ToString();
        public string VisibleLineType { get => visibleLineTypeString; set => SetProperty(ref visibleLineTypeString, value); }
        private long hiddenLineThickness;
        public long HiddenLineThickness { get => hiddenLineThickness; set => SetProperty(ref hiddenLineThickness, value); }

        private string hiddenLineTypeString = LineType.Dot.ToString();
        public string HiddenLineType { get => hiddenLineTypeString; set => SetProperty(ref hiddenLineTypeString, value); }

        double scale = 1.0;
        public double Scale
        {
            get => this.scale;
            set
            {
                // The comparison uses the raw input against the stored, already processed value,
                // so an input that differs only beyond the fifth digit still raises a change
                // notification.
                if (value == this.scale) return;
                // Stores the result of Double_.Floor with 5 rather than the raw value. This stored
                // value is what SaveUI writes and what the scaling step uses.
                this.scale = Double_.Floor(value, 5);
                OnPropertyChanged(nameof(Scale));
            }
        }

        private bool correctError;
        public bool IsCorrectError { get => correctError; set => SetProperty(ref correctError, value); }

        /// <summary>
        /// Not saved to the UI cache, so it starts at 4 on each open while Tolerance and
        /// ToleranceMinValue keep their saved values.
        /// </summary>
        private int significantDigits = 4;
        public int SignificantDigits
        {
            get => significantDigits;
            set
            {
                // Tolerance is rewritten only when the digit count actually changes. Setting the
                // current value again keeps a user-edited Tolerance.
                if(SetProperty(ref significantDigits, value))
                {
                    // Each extra digit divides the tolerance by ten. For example, 2 gives
                    // 10_000_000 and 5 gives 10_000. Values 4 and anything outside 1 to 5 give
                    // 100_000.
                    switch (value)
                    {
                        case 1:
                            Tolerance = ToleranceMinValue = 100_000_000;
                            break;
                        case 2:
                            Tolerance = ToleranceMinValue = 10_000_000;
                            break;
                        case 3:
                            Tolerance = ToleranceMinValue = 1_000_000;
                            break;
                        case 4:
                        default:
                            Tolerance = ToleranceMinValue = 100_000;
                            break;
                        case 5:
                            Tolerance = ToleranceMinValue = 10_000;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Passed with SignificantDigits to the error correction on OK. Until it is set, it stays
        /// 0, unless LoadUI restores a cached value.
        /// </summary>
        private long tolerance;
        public long Tolerance { get => tolerance; set => SetProperty(ref tolerance, value); }

        private bool isOriginPlacement;
        public bool IsOriginPlacement { get => isOriginPlacement; set => SetProperty(ref isOriginPlacement, value); }

        string unit = UnitType.mm.ToString();
        public string Unit { get => this.unit; set => SetProperty(ref this.unit, value); }

        private long toleranceMinValue = 100_000;
        public long ToleranceMinValue { get => toleranceMinValue; set => SetProperty(ref toleranceMinValue, value); }

        /// <summary>
        /// View names that are not yet assigned to any layer. Adding moves a name from here into a
        /// layer item, and removing moves it back, so each name sits in one place at a time.
        /// </summary>
        private ObservableCollection<string> displayDxfLayers = new ObservableCollection<string>()
        {
            LayerAssignItem.LOWER,
            LayerAssignItem.UPPER,
        };

        public ObservableCollection<string> DisplayDxfLayers
        {
            get => displayDxfLayers;
            set => SetProperty(ref displayDxfLayers, value);
        }
        /// <summary>
        /// The current selection in the available-names list. After each add or remove command it
        /// is moved to the first remaining name, or to null.
        /// </summary>
        private string selectedDxfLayers;


        public string SelectedDxfLayers
        {
            get => selectedDxfLayers;
            set => SetProperty(ref selectedDxfLayers, value);
        }

        /// <summary>
        /// One item per shared editable layer, built once in the constructor. The OK checks search
        /// these items for the UPPER and LOWER assignments.
        /// </summary>
        private LayerAssignItem[] layers;
        public LayerAssignItem[] Layers
        {
            get => layers;
            set => SetProperty(ref layers, value);
        }

        private LayerAssignItem selectedAssignLayer;
        public LayerAssignItem SelectedAssignLayer
        {
            get => selectedAssignLayer;
            set => SetProperty(ref selectedAssignLayer, value);
        }

        private bool showOriginPoint = false;
        public bool IsShowOriginPoint
        {
            get => showOriginPoint;
            set
            {
                SetProperty(ref showOriginPoint, value);
            }
        }

        /// <summary>
        /// ImportFileCommand
        /// </summary>
        private AsyncRelayCommand openFileCommand;
        /// <summary>
        /// ImportFileCommand
        /// </summary>
        /// <remarks>
        /// ファイルを開くコマンド
        /// </remarks>
        public AsyncRelayCommand OpenFileCommand
        {
            // Created lazily and without a can-execute check, so a file can be picked at any time,
            // including while another load is running.
            get => openFileCommand ??= new AsyncRelayCommand(_execute_open_file_command);
        }
        /// <summary>
        /// _execute_open_file_command
        /// </summary>
        /// <remarks>
        /// 実行
        /// </remarks>
        private async Task _execute_open_file_command()
        {
            using var dialog = FileDialog.CreateOpenStepFileDialog();
            _make_sure_directory();
            // An empty or deleted last folder falls back to the reference folder, which exists
            // because of the call just above.
            if (string.IsNullOrEmpty(selectInputStepPath) || !System.IO.Directory.Exists(selectInputStepPath))
            {
                dialog.InitialDirectory = inputStepReferencePath;
            }
            else
            {
                dialog.InitialDirectory = selectInputStepPath;
            }

            if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
            // The folder is remembered as soon as a file is chosen, even if loading then fails,
            // and it is saved to the cache on the next successful OK.
            this.selectInputStepPath = Path.GetDirectoryName(dialog.FileName);

            Loading = true;
            // Disposing this section at the end of the method clears Loading on every path,
            // including the caught exceptions below.
            using var _ = new CallbackSection(() => Loading = false);
            try
            {
                var path = dialog.FileName;
                // Exceptions raised in either background task surface from this await and reach
                // the catch clauses below.
                var (context, step_dwg_path, unit) = await _load_file_async(path);
                // Assigned before the null check, so a failed load resets Units to its default.
                Units = unit;
                if (context != null)
                {
                    FilePath = path;
                    stepDwgPath = step_dwg_path;
                    // Assigned last, after FilePath and stepDwgPath, because the setter hooks the
                    // failure handler and copies the render settings into the new context.
                    QualenixVisualizeContext = context;
                }
                else
                {
                    MessageDialog.Show(System.LM.GetResource(System.LM.Message.xaml157_ファイルの読み込みに失敗しました), CaptionType.Information);
                }
            }
            catch (OdError)
            {
                MessageDialog.Show(System.LM.GetResource(System.LM.Message.xaml157_ファイルの読み込みに失敗しました), CaptionType.Information);
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }


            // Runs on every path after a file was chosen, because FilePath and stepDwgPath feed
            // the OK can-execute check.
            OKCommand.NotifyCanExecuteChanged();
        }
        /// <summary>
        /// Returns a null context, a null path and default units when the DWG conversion or the
        /// context creation fails, even if the units were read.
        /// </summary>
        private async Task<(FileQualenixVisualizeContext Context, string StepDwgPath, QualenixUnits Unit)> _load_file_async(string input_file)
        {
            using var _ = new MemoryTransactionScope();
            using var progress = ProgressNavigator.CreateProcessingDialog(System.Renrano_.Message(System.LM.Message.Processing));
            progress.ProgressShow();

            // Conversion and unit reading run in parallel on the thread pool. Both read the same
            // input file.
            var convert_task = Task.Run<(FileQualenixVisualizeContext, string)>(() =>
            {
                FileQualenixVisualizeContext converted = null;
                var file_name = Path.GetFileNameWithoutExtension(input_file);
                // The DWG is named after the input file in the temporary folder. For example,
                // C:\a\board.step becomes <temp>\board.dwg.
                var step_dwg_path = Path.Combine(ApplicationPath.GetTemporaryPath(), file_name + ".dwg");
                if (Step2DwgConverter.Step2Dwg(input_file, step_dwg_path, null))
                {
                    converted = FileQualenixVisualizeContext.Create(step_dwg_path);
                    if (converted != null) return (converted, step_dwg_path);
                }
                return (null, null);
            });
            var unit_task = Task.Run(() =>
            {
                var step_file = CalleNixFile.Read(input_file);
                // A file that cannot be read gives default units, not an error. Only the
                // conversion result decides success.
                if (step_file == null) return default(QualenixUnits);
                var step_units = step_file.Units;
                step_file.Dispose();
                return step_units;
            });
            // Waits for both tasks, so the Result reads below do not block.
            await Task.WhenAll(convert_task, unit_task);

            var context = convert_task.Result.Item1;
            var dwg_path = convert_task.Result.Item2;
            var units = unit_task.Result;
            if (context == null) return (null, null, default);
            return (context, dwg_path, units);
        }

        public event Action OkCompleted;
        public event Action CancelRequested;


        private AsyncRelayCommand okCommand;
        public AsyncRelayCommand OKCommand
        {
            // The can-execute check reads FilePath, stepDwgPath and Layers. Callers raise
            // NotifyCanExecuteChanged after changing any of them.
            get => okCommand ??= new AsyncRelayCommand(_execute_ok_command_async, _can_execute_ok_command);
        }

        private bool _can_execute_ok_command()
        {
            if (string.IsNullOrEmpty(FilePath)) return false;
            if (string.IsNullOrEmpty(this.stepDwgPath)) return false;
            // OK needs at least one item that holds either the UPPER or the LOWER view name. One
            // of the two is enough.
            if (Layers.FirstOrDefault(x => x.AssignLayers.Any(y => y.ViewName == LayerAssignItem.UPPER)) == null &&
                Layers.FirstOrDefault(x => x.AssignLayers.Any(y => y.ViewName == LayerAssignItem.LOWER)) == null)
            {
                return false;
            }
            return true;
        }

        private async Task _execute_ok_command_async()
        {
            if (string.IsNullOrEmpty(this.stepDwgPath)) return;

            // Cleared before extraction, so a failed run does not leave lines from a previous OK.
            // The hidden-line step also concatenates onto this empty array when no visible layer
            // is set.
            dataCache = Array.Empty<AbstractData>();
            Loading = true;
            using var _ = new CallbackSection(() => Loading = false);
            try
            {
                using var __ = new MemoryTransactionScope();
                // The item holding UPPER receives the visible lines, and the item holding LOWER
                // receives the hidden lines, as passed to _extract_async.
                var upper = Layers.FirstOrDefault(x => x.AssignLayers.Any(y => y.ViewName == LayerAssignItem.UPPER));
                var lower = Layers.FirstOrDefault(x => x.AssignLayers.Any(y => y.ViewName == LayerAssignItem.LOWER));
                if (upper == null && lower == null)
                {
                    MessageDialog.Show(System.LM.GetResource(System.LM.Message.xaml165_レイヤ追加できる3D外形層がありません_externalLayerStackを確認してください), CaptionType.Error);
                    // Returns inside the try skip the scaling, cache saving and OkCompleted below,
                    // so the dialog stays open.
                    return;
                }
                var extract_result = await _extract_async(upper, lower);
                if(!extract_result)
                {
                    MessageDialog.Show(System.LM.GetResource(System.LM.Message.xaml163_DWGから外形に変換出来ませんでした), CaptionType.Information);
                    return;
                }

            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }

            // Scales and optionally corrects the cached lines in place before the host can read
            // them through GetFixObjects.
            _update_objects_layer();


            // Settings are saved only when OK gets this far, so a cancelled dialog keeps the
            // previously cached values.
            SaveUI();
            OkCompleted?.Invoke();
        }
        /// <summary>
        /// Projects the temporary DWG at the viewer's viewport and fills dataCache. It returns
        /// false on an extraction failure, on no lines at all, or on any exception.
        /// </summary>
        private async Task<bool> _extract_async(LayerAssignItem visible_layer_assign_item, LayerAssignItem hidden_layer_assign_item)
        {
            using var progress = ProgressNavigator.CreateProcessingDialog(System.Renrano_.Message(System.LM.Message.Processing));
            progress.ProgressShow();
            return await Task.Run(() =>
            {
                try
                {
                    // True when a target for hidden lines exists. It is passed to Extract and also
                    // decides whether hidden lines are converted below.
                    var upper = hidden_layer_assign_item != null;
                    // Reads the viewport from inside Task.Run, so the extraction follows whatever
                    // view the user has set at OK time.
                    var (p1, p2, vec) = viewer.GetViewPort();

                    using var outputline = new DwgHlrProjector(stepDwgPath);
                    outputline.SetViewPort(p1, p2, vec);
                    if (!outputline.Extract(upper)) return false;

                    // Fails only when both line sets are empty. If one set has lines, it goes on
                    // even if that set's layer item is null.
                    if (outputline.VisibleLines.Length == 0 && outputline.HiddenLines.Length == 0) return false;
                    else if (visible_layer_assign_item != null)
                    {
                        var layerNo = visible_layer_assign_item.LayerNo;
                        var layerName = visible_layer_assign_item.LayerName;
                        // Each converted object is given the item's layer number and name, the
                        // parsed visible line type and the visible thickness.
                        this.dataCache = new DwgData2PcbAbstractDataConverter(this.Units, layerNo, layerName, VisibleLineType.ToLineType(), visibleLineThickness)
                            .Convert(outputline.VisibleLines).ToArray();
                    }
                    if (upper)
                    {
                        var layerNo = hidden_layer_assign_item.LayerNo;
                        var layerName = hidden_layer_assign_item.LayerName;
                        var hidden = new DwgData2PcbAbstractDataConverter(this.Units, layerNo, layerName, HiddenLineType.ToLineType(), hiddenLineThickness)
                            .Convert(outputline.HiddenLines).ToArray();
                        // Hidden objects are appended after the visible ones, so the visible lines
                        // come first in dataCache.
                        this.dataCache = this.dataCache.Concat(hidden).ToArray();

                    }
                    return true;
                }
                catch
                {
                    // Any exception inside the projection or conversion is turned into false, and
                    // the caller then shows the conversion-failed message.
                    return false;
                }
            });
        }
        private RelayCommand cancelCommand;
        public RelayCommand CancelCommand
        {
            get => cancelCommand ??= new RelayCommand(_execute_cancel_command);
        }
        private void _execute_cancel_command()
        {
            CancelRequested?.Invoke();
        }

        private RelayCommand<System.Collections.IList> addLayerCommand;
        public RelayCommand<System.Collections.IList> AddLayerCommand
        {
            get => addLayerCommand ??= new RelayCommand<System.Collections.IList>(_execute_add_layer_command, _can_execute_add_layer_command);
        }

        private void _execute_add_layer_command(System.Collections.IList arg)
        {
            // The argument is the multi-selection from the available-names list. Non-string
            // entries are dropped.
            var list = arg.OfType<string>().ToList();
            if (this.selectedAssignLayer == null) return;
            if (list == null || list.Count == 0) return;

            foreach (var item in list)
            {
                // Every selected name goes to the single selected layer item. For example,
                // selecting both UPPER and LOWER puts visible and hidden lines on the same layer.
                this.selectedAssignLayer.AddAssignLayer(new LayerNameKey(item));
                // Removing the name keeps it from being assigned to a second layer item.
                DisplayDxfLayers.Remove(item);
            }
            OKCommand.NotifyCanExecuteChanged();
            SelectedDxfLayers = DisplayDxfLayers.FirstOrDefault();
        }
        private bool _can_execute_add_layer_command(System.Collections.IList arg)
        {
            // Without a target layer item, or with an empty selection, the command stays disabled.
            if (selectedAssignLayer == null) return false;
            if (arg == null || arg.Count <= 0) return false;
            return true;
        }

        private RelayCommand<System.Collections.IList> removeLayerCommand;
        public RelayCommand<System.Collections.IList> RemoveLayerCommand
        {
            get => removeLayerCommand ??= new RelayCommand<System.Collections.IList>(_execute_remove_layer_command, _can_execute_remove_layer_command);
        }

        private void _execute_remove_layer_command(System.Collections.IList arg)
        {
            // Takes the multi-selected layer items. Items without assignments add nothing back.
            var list = arg.OfType<LayerAssignItem>();

            foreach (var item in list)
            {
                // Returns the item's view names to the available list before clearing them, so no
                // name is lost.
                foreach (var aitem in item.AssignLayers) DisplayDxfLayers.Add(aitem.ViewName);
                item.ClearAssignLayer();
            }
            OKCommand.NotifyCanExecuteChanged();
            // Only fills in a selection when none exists, so an existing choice in the available
            // list is kept.
            if (SelectedDxfLayers == null) SelectedDxfLayers = DisplayDxfLayers.FirstOrDefault();
        }
        private bool _can_execute_remove_layer_command(System.Collections.IList arg)
        {
            if (arg == null) return false;
            if (arg.Count == 0) return false;
            var list = arg.OfType<LayerAssignItem>();
            if (list == null) return false;
            // Disabled unless at least one selected item holds an assigned view name.
            if (list.Any(x => x.AssignLayers.Any()) == false) return false;
            return true;
        }

        /// <summary>
        /// ファイルパス　UIのTag名
        /// </summary>
        protected string UiTag
        {
            // The cache key is the full type name, so every instance of this dialog shares one
            // cached settings entry.
            get => GetType().FullName;
        }
        /// <summary>
        /// ファイルパスをUICacheに保存する。
        /// </summary>
        public Cache SaveUI()
        {
            // Values are written as strings with the property names as keys, which LoadUI reads
            // back by the same names.
            var cached_data = Cache.Load(UiTag);
            cached_data.SetMetaValue(nameof(VisibleLineThickness), VisibleLineThickness.ToString());
            cached_data.SetMetaValue(nameof(VisibleLineType), VisibleLineType.ToString());
            cached_data.SetMetaValue(nameof(HiddenLineThickness), HiddenLineThickness.ToString());
            cached_data.SetMetaValue(nameof(HiddenLineType), HiddenLineType.ToString());
            cached_data.SetMetaValue(nameof(IsCorrectError), IsCorrectError.ToString());
            cached_data.SetMetaValue(nameof(Tolerance), Tolerance.ToString());
            cached_data.SetMetaValue(nameof(ToleranceMinValue), ToleranceMinValue.ToString());
            cached_data.SetMetaValue(nameof(IsOriginPlacement), IsOriginPlacement.ToString());
            cached_data.SetMetaValue(nameof(Scale), Scale.ToString());
            cached_data.SetMetaValue(nameof(IsShowOriginPoint), IsShowOriginPoint.ToString());
            cached_data.SetMetaValue(nameof(RenderMode), RenderMode.ToString());
            cached_data.SetMetaValue(nameof(selectInputStepPath), selectInputStepPath.ToString());

            cached_data.Save();
            return cached_data;
        }

        /// <summary>
        /// Each value falls back to the current property value when its key is missing or cannot be
        /// converted. Called from the constructor before the empty context is assigned.
        /// </summary>
        public Cache LoadUI()
        {
            Cache cache = Cache.Load(UiTag);
            if (cache != null)
            {
                try
                {
                    VisibleLineThickness = cache.GetMetaValue(nameof(VisibleLineThickness)).OrDefault(VisibleLineThickness);
                    VisibleLineType = cache.GetMetaValue(nameof(VisibleLineType)).OrDefault(VisibleLineType);
                    HiddenLineThickness = cache.GetMetaValue(nameof(HiddenLineThickness)).OrDefault(HiddenLineThickness);
                    HiddenLineType = cache.GetMetaValue(nameof(HiddenLineType)).OrDefault(HiddenLineType);
                    IsCorrectError = cache.GetMetaValue(nameof(IsCorrectError)).OrDefault(IsCorrectError);
                    IsOriginPlacement = cache.GetMetaValue(nameof(IsOriginPlacement)).OrDefault(IsOriginPlacement);
                    Tolerance = cache.GetMetaValue(nameof(Tolerance)).OrDefault(Tolerance);
                    ToleranceMinValue = cache.GetMetaValue(nameof(ToleranceMinValue)).OrDefault(ToleranceMinValue);
                    Scale = cache.GetMetaValue(nameof(Scale)).OrDefault(Scale);
                    IsShowOriginPoint = cache.GetMetaValue(nameof(IsShowOriginPoint)).OrDefault(IsShowOriginPoint);
                    RenderMode = cache.GetMetaValue(nameof(RenderMode)).OrDefault(RenderMode);
                    selectInputStepPath = cache.GetMetaValue(nameof(selectInputStepPath)).OrDefault(selectInputStepPath);
                }
                catch { }
            }
            return cache;
        }

        /// <summary>
        /// _setup_layer
        /// </summary>
        /// <remarks>
        /// 取込レインスタックを描画領域用のレイヤスタックを基準に設定する。
        /// </remarks>
        private void _setup_layer(LayerStack layer_stack)
        {
            // Physical layers come first, in stack order, followed by the shared layers of the
            // other layer, so the default selection is the first physical layer's first shared
            // layer.
            var layer_list = new List<LayerAssignItem>();
            //他レイヤを含まない全てのレイヤを走査
            foreach (var physical_layer in layer_stack.ElectricalPhysicalLayers)
            {
                //共有の編集可能レイヤを走査
                foreach (EditableLayer item in physical_layer.SharedLayers)
                {
                    layer_list.Add(new LayerAssignItem(physical_layer, item));
                }
            }
            foreach (EditableLayer item in layer_stack.OtherLayer.SharedLayers)
            {
                layer_list.Add(new LayerAssignItem(layer_stack.OtherLayer, item));
            }
            Layers = layer_list.ToArray();
            // Null when the stack has no shared layers. The add command then stays disabled.
            SelectedAssignLayer = Layers.FirstOrDefault();
        }

        /// <summary>
        /// _update_objects_layer
        /// </summary>
        private void _update_objects_layer()
        {
            var scale = Scale;
            // Scaling runs before correction, so the tolerance is applied to the scaled geometry.
            _scaling_fix_objects(scale);
            // Reads the field behind IsCorrectError, which holds the same value as the property.
            if (correctError)
            {
                LayerFilterViewModel.Correct(dataCache, this.Tolerance, SignificantDigits);
            }
        }

        private void _scaling_fix_objects(double rate)
        {
            // A null cache, a rate of zero or below, or a rate of exactly 1 leaves the objects
            // untouched. For example, 0.5 halves each object through LayerFilterViewModel.Scaling.
            if (dataCache == null) return;
            if (rate <= 0) return;
            if (rate == 1) return;

            foreach (var item in dataCache)
            {
                LayerFilterViewModel.Scaling(item, rate);
            }
        }

        internal AbstractData[] GetFixObjects()
        {
            // Replaces a null cache with a stored empty array, so callers never get null.
            if (dataCache == null) return dataCache = Array.Empty<AbstractData>();
            return dataCache;
        }

        public void Dispose()
        {
            // The handler is removed before disposal, so disposing the context cannot trigger the
            // cancel path.
            if (QualenixVisualizeContext != null) QualenixVisualizeContext.InitializationFailed -= (_visualize_context_initializationfailed);
            QualenixVisualizeContext?.Dispose();
        }
    }
}
