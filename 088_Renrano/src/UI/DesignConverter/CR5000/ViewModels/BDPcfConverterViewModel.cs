/*
 * Drives a two-page converter window that turns a board file into a compressed project archive.
 * The main constructor loads the file through BDFileReader_pcf, fills the shared PCB layer list in
 * EnvDatas, copies its sorted names into CR5000LayerNames and builds default assignment rows, then
 * attaches a filtered view so that only unassigned names stay visible. On the settings page the
 * user moves names into rows, or imports, exports or resets rows. Next writes the assignments,
 * font and footprint option into EnvDatas and switches CurrentPanel to the preview pane, and Save
 * is only enabled there. Save converts the parsed data to objects, wraps them in a project with
 * one page node, optionally writes footprints and libraries, and saves the archive to the chosen
 * file.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using Renrano.DesignConverter.CR5000.ConvertData;
using Renrano.DesignConverter.CR5000.PCB.Utility;
using Renrano.DesignConverter.Utility;
using Renrano.Utility;
using Renrano.Utility.Cache;
using Renrano.Utility.Collection;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Renrano.Utility.Dialog;
using Renrano.Utility.IO;
using Renrano.Utility.Wpf;
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.IO;
using Renrano.Data.Web;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Type;
using Renrano.UI.Dialog;
using Renrano.Utility.Extension;
using MessageDialog = Renrano.Utility.Dialog.MessageDialog;
using ExceptionTool = Renrano.DesignConverter.CR5000.PCB.Utility.ExceptionTool;
using ClonableEntity = Renrano.Data.PCB.ClonableEntity;
using Library = Renrano.Data.Library;

namespace Renrano.UI.DesignConverter.CR5000.ViewModels
{
    /// <summary>
    /// ViewModel for BD(.pcf) converter window.
    /// </summary>
    public class BDPcfConverterViewModel : ObservableObject
    {
        #region private members

        //pcf,ftfReader
        private BDFileReader_ftf ftfReader;
        /// <summary>
        /// Replaced on every LoadPcfFile call and read by FilterPredicate and SaveCommandExecute.
        /// It is assigned before Setup runs, so a load that fails in Setup still leaves this reader
        /// in place.
        /// </summary>
        private BDFileReader_pcf pcfReader;

        /// <summary>
        /// Layer names taken from the shared PCB layer list after parsing; LoadPcfFile only
        /// appends, so callers clear it before reloading.
        /// </summary>
        private ObservableCollection<String> _cR5000LayerNames = new ObservableCollection<string>();
        /// <summary>
        /// Assignment rows; each row holds the source layer names mapped onto one target layer and
        /// is rebuilt by SetLayerAssign.
        /// </summary>
        private ObservableCollection<LayerAssignItem> _assignLayers = new ObservableCollection<LayerAssignItem>();
        /// <summary>
        /// Default view over CR5000LayerNames, taken once in the main constructor after the first
        /// load; every step that changes assignments refreshes it so FilterPredicate runs again. It
        /// stays null when the refresh-command constructor is used, hence the null-conditional
        /// calls.
        /// </summary>
        private ICollectionView oCollectionView = null;
        /// <summary>
        /// When true the filter also hides names the parsed file never uses; the
        /// RaisePropertyChanged override refreshes the view whenever this changes.
        /// </summary>
        private bool _isExistsObjectViewing = true;
        private Visibility _progressVisibility = Visibility.Collapsed;

        #endregion

        #region public properties

        /// <summary>
        /// Returns the reader passed to the main constructor, or null when the refresh-command
        /// constructor built this instance.
        /// </summary>
        public BDFileReader_ftf CurrentFtfReader()
        {
            return this.ftfReader;
        }

        /// <summary>
        /// Returns the reader from the latest LoadPcfFile call, which may be null if no load has
        /// run.
        /// </summary>
        public BDFileReader_pcf CurrentPcfReader()
        {
            return this.pcfReader;
        }

        public const string PathPropertyName = "Path";
        private string _path = null;
        /// <summary>
        /// Full path of the file being converted; LoadPcfFile sets it to an empty string on
        /// failure, which keeps NextCommandCanExecute false until a file loads.
        /// </summary>
        public string Path
        {
            get => this._path;
            set => this.Set(PathPropertyName, ref this._path, value);
        }

        public const string CurrentPanelPropertyName = "CurrentPanel";
        private Object _currentPanel = null;
        /// <summary>
        /// Holds either this view model (the settings page) or PreviewPane; the Next, Back and Save
        /// checks compare against these two by reference.
        /// </summary>
        public Object CurrentPanel
        {
            get => this._currentPanel;
            set => this.Set(CurrentPanelPropertyName, ref this._currentPanel, value);
        }

        public const string PreviewPanePropertyName = "PreviewPane";
        private PcfPreviewPanel _previewPane = null;
        /// <summary>
        /// Created in the main constructor with this view model as its owner.
        /// </summary>
        public PcfPreviewPanel PreviewPane
        {
            get => this._previewPane;
            set => this.Set(PreviewPanePropertyName, ref this._previewPane, value);
        }

        public const string CR5000LayerNamesPropertyName = "CR5000LayerNames";           
        public ObservableCollection<String> CR5000LayerNames
        { 
            get => this._cR5000LayerNames;
            set => this.Set(CR5000LayerNamesPropertyName, ref this._cR5000LayerNames, value);
        }

        public const string AssignLayersPropertyName = "AssignLayers";
        /// <summary>
        /// Setting this property raises a change notification, but the filter and the export read
        /// whatever collection is current.
        /// </summary>
        public ObservableCollection<LayerAssignItem> AssignLayers
        {
            get => this._assignLayers;
            set => this.Set<ObservableCollection<LayerAssignItem>>(AssignLayersPropertyName, ref this._assignLayers, value);
        }

        public const string SelectedAssignLayerPropertyName = "SelectedAssignLayer";
        private LayerAssignItem _selectedAssignLayer = null;
        public LayerAssignItem SelectedAssignLayer
        {
            get => this._selectedAssignLayer;
            set => this.Set(SelectedAssignLayerPropertyName, ref this._selectedAssignLayer, value);
        }

        public const string IsExistsObjectViewingPropertyName = "IsExistsObjectViewing";
        /// <summary>
        /// Bound to the option that limits the list to layers the file actually uses.
        /// </summary>
        public bool IsExistsObjectViewing
        {
            get => this._isExistsObjectViewing;
            set => this.Set(IsExistsObjectViewingPropertyName, ref this._isExistsObjectViewing, value);
        }

        public const string IsFootToLibPropertyName = "IsFootToLib";
        private bool _isFootToLib = false;
        /// <summary>
        /// Seeded from EnvDatas in the constructor and written back in SetUpAssignLayers; Save
        /// reads EnvDatas.IsFootToLib, so a change here only takes effect after Next.
        /// </summary>
        public bool IsFootToLib
        {
            get => this._isFootToLib;
            set => this.Set(IsFootToLibPropertyName, ref this._isFootToLib, value);
        }

        public const string SelectedFontNamePropertyName = "SelectedFontName";
        private string _selectedFontName = null;
        /// <summary>
        /// Copied into EnvDatas.FontName by SetUpAssignLayers, in the same way as IsFootToLib.
        /// </summary>
        public string SelectedFontName
        {
            get => this._selectedFontName;
            set => this.Set(SelectedFontNamePropertyName, ref this._selectedFontName, value);
        }

        public const string LayerStackPropertyName = "LayerStack";
        private LayerStack _layerStack = null;
        /// <summary>
        /// Snapshot of the environment's layer settings, cloned by SetUpAssignLayers each time Next
        /// runs.
        /// </summary>
        public LayerStack LayerStack
        {
            get => this._layerStack;
            set => this.Set(LayerStackPropertyName, ref this._layerStack, value);
        }

        //progressbar

        public const string ProgressVisibilityPropertyName = "ProgressVisibility";
        public Visibility ProgressVisibility
        {
            get => this._progressVisibility;
            set => this.Set(ProgressVisibilityPropertyName, ref this._progressVisibility, value);
        }

        public const string ProgressTextPropertyName = "ProgressText";
        private String _progressText = null;
        public String ProgressText
        {
            get => this._progressText;
            set => this.Set<string>(ProgressTextPropertyName, ref this._progressText, value);
        }

        public const string ProgressCurrentStepPropertyName = "ProgressCurrentStep";
        private int _progressCurrentStep = 0;
        public int ProgressCurrentStep
        {
            get => this._progressCurrentStep;
            set => this.Set(ProgressCurrentStepPropertyName, ref this._progressCurrentStep, value);
        }
        #endregion

        #region public commands
        private RelayCommand ofdCmd;
        public RelayCommand OpenPcfFileDialogCommand
        {
            get
            {
                // Each command is created on the first read of its property and cached in its
                // field afterwards.
                return this.ofdCmd ?? (this.ofdCmd = new RelayCommand(this.OpenFileDialogCommandExecute));
            }
        }

        private RelayCommand<System.Collections.IList> addLayerCmd;
        public RelayCommand<System.Collections.IList> AddLayerCommand
        {
            get
            {
                // The parameter is the list of selected layer names; can-execute needs a non-empty
                // list and a selected row.
                return this.addLayerCmd ?? (this.addLayerCmd = new RelayCommand<System.Collections.IList>(this.AddLayerCommandExecute, this.AddLayerCommandCanExecute));
            }
        }

        private RelayCommand<System.Collections.IList> removeLayerCmd;
        public RelayCommand<System.Collections.IList> RemoveLayerCommand
        {
            get
            {
                // The parameter is the list of selected assignment rows whose mappings are
                // cleared.
                return this.removeLayerCmd ?? (this.removeLayerCmd = new RelayCommand<System.Collections.IList>(this.RemoveLayerCommandExecute, this.RemoveLayerCommandCanExecute));
            }
        }

        private RelayCommand converterSetCmd;
        public RelayCommand ExportLayerSettingCommand
        {
            get
            {
                // Export, import and the layer dialog are only enabled once at least one layer
                // name has been loaded.
                return this.converterSetCmd ?? (this.converterSetCmd = new RelayCommand(this.ExportLayerSettingCommandExecute, this.ExportLayerSettingCommandCanExecute));
            }
        }

        private RelayCommand layerSetCmd;
        public RelayCommand ImportLayerSettingCommand
        {
            get
            {
                return this.layerSetCmd ?? (this.layerSetCmd = new RelayCommand(this.ImportLayerSettingCommandExecute, this.ImportLayerSettingCommandCanExecute));
            }
        }

        private RelayCommand layerDialogCmd;               
        public RelayCommand OpenLayerSettingDialogCommand
        {
            get
            {
                // Opens the environment layer dialog and rebuilds the rows while keeping earlier
                // assignments.
                return this.layerDialogCmd ?? (this.layerDialogCmd = new RelayCommand(this.OpenLayerSettingDialogCommandExecute, this.OpenLayerSettingDialogCommandCanExecute));
            }
        }

        private RelayCommand saveCmd;
        public RelayCommand SaveCommand
        {
            get
            {
                // Enabled only while the preview page is shown, that is, after Next has applied
                // the assignments.
                return this.saveCmd ?? (this.saveCmd = new RelayCommand(this.SaveCommandExecute, this.SaveCommandCanExecute));
            }
        }            

        private RelayCommand cancelCmd;
        public RelayCommand CancelCommand
        {
            get
            {
                return this.cancelCmd ?? (this.cancelCmd = new RelayCommand(this.CancelCommandExecute));
            }
        }

        private RelayCommand nextCmd;
        public RelayCommand NextCommand
        {
            get
            {
                return this.nextCmd ?? (this.nextCmd = new RelayCommand(this.NextCommandExecute, this.NextCommandCanExecute));
            }
        }

        private RelayCommand backCmd;
        public RelayCommand BackCommand
        {
            get
            {
                return this.backCmd ?? (this.backCmd = new RelayCommand(this.BackCommandExecute, this.BackCommandCanExecute));
            }
        }

        private RelayCommand refreshCmd;
        public RelayCommand RefreshPreviewCommand
        {
            get
            {
                // The refresh-command constructor supplies this field directly, so the lazy
                // creation is skipped in that case.
                return this.refreshCmd ?? (this.refreshCmd = new RelayCommand(this.RefreshPreviewCommandExecute));
            }
        }
        #endregion

        #region ctor
        /// <summary>
        /// Stores only the given refresh command: no file is loaded, no preview pane or view is
        /// created, and both readers stay null.
        /// </summary>
        public BDPcfConverterViewModel(RelayCommand refresh_preview_command) : base()
        {
            this.refreshCmd = refresh_preview_command;
        }

        /// <summary>
        /// Order matters here: the preview pane must exist before CurrentPanel is set, and
        /// LoadPcfFile must fill CR5000LayerNames before the default view is taken and the filter
        /// attached.
        /// </summary>
        public BDPcfConverterViewModel(string path, BDFileReader_ftf ftf_reader) : base()
        {

            this._cR5000LayerNames = new ObservableCollection<string>();
            this._assignLayers = new ObservableCollection<LayerAssignItem>();
            this._isExistsObjectViewing = true;
            this._progressVisibility = Visibility.Collapsed;
            // The pane receives this view model, so both pages share the same state.
            PreviewPane = new PcfPreviewPanel(this);
            CurrentPanel = this;
            // Options start from the values last stored in EnvDatas, which SetUpAssignLayers
            // writes back.
            this.IsFootToLib = EnvDatas.IsFootToLib;
            this.SelectedFontName = EnvDatas.FontName;
            this.Path = path;
            this.ftfReader = ftf_reader;            
            // On failure this empties Path and leaves CR5000LayerNames empty, so the view below is
            // still created but shows nothing.
            this.LoadPcfFile();
            this.oCollectionView = CollectionViewSource.GetDefaultView(this.CR5000LayerNames);
            // The filter is attached after loading, so nothing is hidden until the view is
            // refreshed or rebuilt.
            if (this.oCollectionView != null) this.oCollectionView.Filter = this.FilterPredicate;
        }
        #endregion

        #region protected methods
        /// <summary>
        /// Extends change notification so that toggling IsExistsObjectViewing re-runs the filter;
        /// the null check covers changes made before the view exists.
        /// </summary>
        protected override void RaisePropertyChanged(string property_name)
        {
            base.RaisePropertyChanged(property_name);

            if (property_name == nameof(IsExistsObjectViewing))
            {
                if (this.oCollectionView == null) return;
                this.oCollectionView.Refresh();
            }
        }
        #endregion

        #region private methods

        /// <summary>
        /// Decides visibility of one layer name: non-strings and names already assigned to any row
        /// are hidden, and when IsExistsObjectViewing is set, names missing from
        /// pcfReader.UseLayers are hidden as well. For example, with "L2" assigned to a row, "L2"
        /// disappears from the list whatever the other option says.
        /// </summary>
        private bool FilterPredicate(object a)
        {
            String str = a as String;
            if (str == null)  return false;

            foreach (LayerAssignItem dat in AssignLayers)
            {
                // Builds a sample object from the name so the row can match it against its
                // assigned layers.
                if (dat.ContainsAssignLayer(new ConvertAssignLayerSample(str)))
                {
                    return false;
                }
            }

            if (IsExistsObjectViewing)
            {
                // Reads pcfReader; the filter is only attached after LoadPcfFile has assigned it.
                if (!this.pcfReader.UseLayers.Contains(str))
                {
                    return false;
                }            
            }           

            return true;
        }

        /// <summary>
        /// Parses Path into a new reader, fills the shared PCB layer list, copies its names in
        /// sorted order into CR5000LayerNames and rebuilds the assignment rows, all under a
        /// progress navigator disposed at the end. Any exception is logged and shown, then Path is
        /// emptied and failure flags reset; the method returns normally either way.
        /// </summary>
        private void LoadPcfFile()
        {
            using (ProgressNavigator.CreateNavigator())
            {
                try
                {
                    this.pcfReader = new BDFileReader_pcf(this.Path);
                    this.pcfReader.Setup();

                    // A reader that finished setup without parsed data is treated like any other
                    // load failure and goes to the catch block.
                    if (this.pcfReader.ParsecData == null)
                    {
                        throw new Exception(Renrano.Utility.Extension.String_.F("Parsecデータの取得に失敗しました。：{0}", this.Path));
                    }

                    // Errors collected by the command check are only shown; loading continues
                    // afterwards.
                    if (CommandCheck.Instance.GetErrorFlg())
                    {
                        MessageDialog.Show(CommandCheck.Instance.GetErrorMessage());
                    }

                    // The shared list is cleared first because CreateLayerList fills it, and its
                    // keys become the name list; without this, names from a previous file would
                    // remain.
                    EnvDatas.LayerList.PCBLayer.Clear();
                    pcfReader.ParsecData.CreateLayerList();

                    var layerlist = EnvDatas.LayerList.PCBLayer.Keys().ToList();
                    // Names are ordered with ReferenceComparer before display, so the list order
                    // does not depend on file order.
                    layerlist.Sort(ReferenceComparer.Instance);
                    foreach (String str in layerlist)
                    {
                        CR5000LayerNames.Add(str);
                    }
                    // Rows are rebuilt from the default setting on every load, so assignments made
                    // for a previous file are dropped.
                    SetLayerAssign();
                }
                catch (Exception e)
                {            
                    // Emptying Path disables Next until another file loads successfully.
                    Path = string.Empty;
                    Logger.Default.Out(e.ToString());
                    // ExceptionTool gets the first chance to show a specific message; the generic
                    // import error is shown only when it does not handle the exception.
                    if (!ExceptionTool.ShowConverterErrorMessage(e))
                    {
                        MessageDialog.Show(Renrano_.Message(LM.Message.Mes_ImportError), MessageDialog.CaptionType.Error);
                    }                    
                    FailedMessageList.Instance.ReSetFlgs();
                    return;                    
                }
            }
        }

        /// <summary>
        /// Replaces all rows with the default layout from BDConvertHelper, discarding any
        /// assignments held by the old rows.
        /// </summary>
        private void SetLayerAssign()
        {
            this.AssignLayers.Clear();
            IEnumerable<LayerAssignItem> setups = BDConvertHelper.SetUpLayerSetting(true);
            foreach (LayerAssignItem item in setups)
            {
                this.AssignLayers.Add(item);
            }
        }
        /// <summary>
        /// Picks a new file and reloads it only when the dialog returns OK. CheckFileExists is off,
        /// so a typed name that does not exist reaches LoadPcfFile and ends up on its error path.
        /// </summary>
        private void OpenFileDialogCommandExecute()
        {
            using (var dialog = new System.Windows.Forms.OpenFileDialog())
            {
                var strings = new[] { Renrano_.Message(LM.Message.PcfFileFilter) };
                dialog.Filter = string.Join(Renrano_.Message(LM.Message.FilterSeparator), strings.ToArray());
                dialog.FilterIndex = 1;
                dialog.FileName = this.Path;
                dialog.CheckFileExists = false;
                dialog.RestoreDirectory = true;
                if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                Path = dialog.FileName;
            }
            // Names must be cleared because LoadPcfFile appends; the refresh then re-runs the
            // filter on the new names.
            this.CR5000LayerNames.Clear();
            this.LoadPcfFile();
            this.oCollectionView?.Refresh();
        }
        /// <summary>
        /// Adds every selected string to the selected row; items that are not strings are skipped
        /// by OfType. The can-execute check guarantees that a row is selected.
        /// </summary>
        private void AddLayerCommandExecute(System.Collections.IList parameter)
        {
            foreach (string str in parameter.OfType<string>())
            {
                this.SelectedAssignLayer.AddAssignLayer(new ConvertAssignLayerSample(str));
            }
            // Refreshing hides the names that were just assigned.
            this.oCollectionView?.Refresh();
        }

        private bool AddLayerCommandCanExecute(System.Collections.IList parameter)
        {
            if (parameter == null) return false;
            // An empty selection leaves the command disabled.
            if (0 >= parameter.Count) return false;
            if (this.SelectedAssignLayer == null)return false;
            return true;
        }

        /// <summary>
        /// Clears all mappings of each selected row, not individual names, so every name assigned
        /// to those rows reappears after the refresh.
        /// </summary>
        private void RemoveLayerCommandExecute(System.Collections.IList parameter)
        {
            foreach (LayerAssignItem item in parameter.OfType<LayerAssignItem>())
            {                
                item.ClearAssignLayer();
            }
            this.oCollectionView?.Refresh();
        }

        private bool RemoveLayerCommandCanExecute(System.Collections.IList parameter)
        {
            if (parameter == null) return false;
            if (0 >= parameter.Count) return false;
            return true;
        }

        /// <summary>
        /// Writes the current assignments to a CSV file with the columns Layer_CR5000, Layer_No and
        /// Layer_Renrano. The dialog's encoding and separator are copied to the builder before
        /// anything is written. Any exception, including a rejected path, is logged and shown as a
        /// conversion error.
        /// </summary>
        private void ExportLayerSettingCommandExecute()
        {
            try
            {                
                //CSVファイル作成
                var csvbuilder = AbstractConfig.CSVSettingConfig.CreateCSVBuilder();

                //エンコード選択
                using (var dialog = Renrano.Utility.Dialog.FileDialog.CreateSaveCsvFileDialog(csvbuilder.FS, csvbuilder.Encoding))
                {
                    // Cancelling returns before any file is written and before the success
                    // message.
                    if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                    csvbuilder.Encoding = dialog.Encoding;
                    csvbuilder.FS = dialog.FS;
                    // A path rejected by IsEnablePath throws, and the catch block below reports
                    // it.
                    if (!Renrano.Utility.IO.Path.IsEnablePath(dialog.FileName))
                    {
                        throw new Exception(Renrano.Utility.Extension.String_.F("使用できないガンバツクです: {0}", dialog.FileName));
                    }             

                    csvbuilder.Write("Layer_CR5000");
                    csvbuilder.Write("Layer_No");
                    csvbuilder.Write("Layer_Renrano");

                    csvbuilder.NewLine();                
                    // Each source name is written only once, for the first row that holds it; for
                    // example, if "L3" sits in rows A and B, only the A line is exported.
                    HashSet<string> nameset = new HashSet<string>();
                    foreach (LayerAssignItem item in this.AssignLayers)
                    {
                        foreach (IConvertAssignLayer layer in item.AssignLayers)
                        {
                            if (nameset.Add(layer.ViewName))
                            {
                                csvbuilder.Write(layer.ViewName);
                                csvbuilder.Write(item.GetLayerNo_CSVName());
                                csvbuilder.Write(item.ViewName);
                                csvbuilder.NewLine();
                            }
                            
                        }
                    }

                    csvbuilder.ExportCSVFile(dialog.FileName);
                }
                // This success message is shown only after the CSV has been written.
                MessageDialog.Show(Renrano_.Message(LM.Message.Mes_Converter_Import));
            }
            catch (Exception e)
            {
                Logger.Default.Out(e.ToString());
                MessageDialog.Show(Renrano_.Message(LM.Message.Mes_CQ_Convert_ErrorFailed), MessageDialog.CaptionType.Error);                
            }
        }
        private bool ExportLayerSettingCommandCanExecute()
        {
            if (0 >= CR5000LayerNames.Count) return false;
            return true;
        }

        /// <summary>
        /// Delegates to the helper, passing the view so that it can refresh the list after updating
        /// the rows.
        /// </summary>
        private void ImportLayerSettingCommandExecute()
        {
            BDConvertHelper.ImportLayerSetting(true, this.AssignLayers, this.CR5000LayerNames, this.oCollectionView);
        }

        private bool ImportLayerSettingCommandCanExecute()
        {
            if (0 >= CR5000LayerNames.Count) return false;
            return true;
        }

        /// <summary>
        /// After the layer dialog is confirmed, the rows are rebuilt from the possibly changed
        /// environment and each new row whose Layer key matches an old row receives that row's
        /// assignments. Old rows whose key no longer exists lose their mappings, so those names
        /// reappear in the list.
        /// </summary>
        private void OpenLayerSettingDialogCommandExecute()
        {
            using (LayerSettingDialog converterSetting = new LayerSettingDialog(EnvDatas.PCBEnviroment, this.Path))
            {
                if (converterSetting.ShowDialog() != true) return;
                Dictionary<string, LayerAssignItem> dic = new Dictionary<string, LayerAssignItem>();
                foreach (LayerAssignItem apparent in this.AssignLayers)
                {
                    // Rows are keyed by Layer; if two old rows share a key, the later one replaces
                    // the earlier one in the map.
                    dic[apparent.Layer] = apparent;
                }
                // Rebuilding here discards the old rows, which is why their mappings were saved
                // into the map first.
                this.SetLayerAssign();
                foreach (LayerAssignItem apparent in this.AssignLayers)
                {
                    if (dic.ContainsKey(apparent.Layer))
                    {
                        foreach (IConvertAssignLayer layer in dic[apparent.Layer].AssignLayers)
                        {
                            apparent.AddAssignLayer(layer);
                        }
                    }
                }
                this.oCollectionView?.Refresh();
            }
        }
        private bool OpenLayerSettingDialogCommandCanExecute()
        {
            if (0 >= CR5000LayerNames.Count) return false;
            return true;
        }

        /// <summary>
        /// Asks for the target .qprj file, then builds a project in a compressed IO: a
        /// default-environment check, one page node holding the serialized objects and environment,
        /// optional footprints and libraries, then the project record. The archive is saved to the
        /// chosen file. Errors are logged, shown through ExceptionTool or a generic message, and
        /// failure flags are reset.
        /// </summary>
        private void SaveCommandExecute()
        {

            string qprjName = "";
            try
            {
                var fetList = FailedMessageList.Instance;
                // Flags are reset so that the failure dialog at the end reports only problems from
                // this save.
                fetList.ReSetFlgs();
                // For a Path of "D:\work\board.pcf", the dialog suggests "board.qprj" in
                // "D:\work".
                var bdFileName = System.IO.Path.GetFileNameWithoutExtension(this.Path) + ".qprj";
                var qprjFileSource = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(this.Path), bdFileName);
                using (var dialog = Renrano.Utility.Dialog.FileDialog.CreateSaveQprjFileDialog())
                {
                    dialog.FileName = bdFileName;
                    dialog.InitialDirectory = System.IO.Path.GetDirectoryName(this.Path);
                    if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                    qprjName = dialog.FileName;
                }

                // While the section below is open, the archive's setup IO is the default IO for
                // Parts, so the Parts.DefaultIO.Save calls write into the archive.
                using (var io = PartsExportCompressIO.CreateNew())
                {
                    var m_io = io.Setup();

                    using (var pn = ProgressNavigator.CreateNavigator())
                    {
                        using (Parts.CreateSection_ChangeDefaultIO(m_io))
                        {
                            // The progress position is moved forward before the temporary
                            // directory is saved.
                            pn.CurrentStep = 0.1;

                            var projectDir = Renrano.Data.Web.Directory.TemporaryImportDirectory;
                            m_io.Save(projectDir);

                            #region Grid関連の設定
                            // The grid setting is reset to its default; grid and snap are read
                            // after the reset and assigned back to the current grid once saving
                            // finishes.
                            EnvDatas.PCBEnviroment.GridSetting.GridSettingList.Clear();
                            EnvDatas.PCBEnviroment.GridSetting.SetDefault();
                            PointL grid = EnvDatas.PCBEnviroment.GridSetting.CurrentGrid.GetGrid();
                            PointL Snap = EnvDatas.PCBEnviroment.GridSetting.CurrentGrid.GetSnap();
                            #endregion

                            ProjectBone item = null;

                            #region QPRJ側のPCBEnvironment

                            var languageType = Renrano.Data.Web.Environment.ElementsType.Project;
                            var defaultEnvironment = Renrano.Data.Web.Environment.CreateDefault(languageType);
                            // A missing default environment object stops the save, while one
                            // flagged IsNotFound only shows an error and the save continues.
                            if (defaultEnvironment == null) throw new Exception("デフォルト環境ファイルが見つかりません。");
                            if (defaultEnvironment.IsNotFound)
                            {
                                MessageDialog.Show(string.Format(Renrano_.Message(LM.Message.Mes_FailedToReadDefaultEnvironment), languageType),
                                    MessageDialog.CaptionType.Error);
                            }
                            // The project name falls back to the given default text when
                            // sanitizing the file name leaves nothing usable.
                            item = new Parts.Header_projects(Parts.Header.Spatials.convert).CreateNotFoundObject() as ProjectBone;
                            item.Name = Renrano.Utility.IO.Path.SanitizeFileName(System.IO.Path.GetFileNameWithoutExtension(this.Path),
                                "変換したプロジェクト");
                            item.Directory = projectDir;

                            var obj = new PCBObjects();
                            using (pn.CreateSubNavigator(0.8, 100))
                            {
                                // Converting parsed data to objects runs inside a sub-navigator so
                                // that it reports within its own share of the progress.
                                obj.Objects.AddRange(this.pcfReader.ParsecData.ToObjects());
                            }
                            // The page node refers to the project by its ID and Version and gets a
                            // freshly generated ID of its own.
                            var page = new Parts.Header_project_nodes(Parts.Header.Spatials.convert, item.ID, item.Version, AbstractHeader.GenerateNewId())
                                .CreateNotFoundObject() as ProjectNode;
                            page.Name = System.IO.Path.GetFileNameWithoutExtension(this.Path);
                            var pageStore = TemporaryMemoryStore.Create(TemporaryMemoryStore.StoredType.File);
                            // The objects and the current PCB environment are serialized together
                            // as XML into a temporary store; the stream is rewound before hashing
                            // so that the MD5 covers the whole content.
                            using (var pageStream = pageStore.CreateStreamWriter())
                            {
                                ClonableEntity entities = new ClonableEntity();
                                entities.AnyEntities.Add(obj);
                                entities.AnyEntities.Add(EnvDatas.PCBEnviroment);
                                entities.SerializeXml(pageStream);
                                pageStream.Seek(0, SeekOrigin.Begin);
                                page.Hash = pageStream.ToMD5();
                                page.SetSaveableBinary(pageStore);
                                page.Type = typeof(PCBFileIdentifier).FullName;
                                item.Nodes.Add(page);
                            }
                            #endregion
                            #region Footprintの登録

                            // Reads the EnvDatas flag set by SetUpAssignLayers, not the
                            // IsFootToLib property.
                            if (EnvDatas.IsFootToLib)
                            {

                                var clese = obj.Objects.Objects.OfType<Renrano.Data.PCB.FootPrint>().ToArray();
                                var env = PCBEnvironment.GetDefaultSetting(EditType.FootPrint);
                                var iofootprints = this.SaveIOFootPrints(clese, env).ToArray();

                                // Footprints and then libraries are saved inside one transaction;
                                // an exception before Commit skips the commit and reaches the
                                // outer catch.
                                using (var ts = io.CreateSection_Transaction())
                                {
                                    foreach (var footprint in iofootprints)
                                    {
                                        footprint.Save(m_io);
                                    }

                                    // CreateLibrary returns null for footprints without a library
                                    // path, and those are dropped here.
                                    var library = clese.Select(CreateLibrary).Where(v => v != null).ToArray();
                                    foreach (var partslib in library)
                                    {
                                        partslib.Save(m_io);
                                    }
                                    ts.Commit();
                                }
                        
                            }

                            #endregion
                            #region Save

                            // Only nodes holding a body store are written; each node's binary
                            // stores are cleared right after saving.
                            foreach (var projectNode in item.Nodes)
                            {
                                if (projectNode.SaveableBinaryStore_body == null) continue;
                                Parts.DefaultIO.Save(projectNode, projectNode.SaveableBinaryStore_self, projectNode.SaveableBinaryStore_body);
                                projectNode.ClearSaveableBinary();
                            }

                            Parts.DefaultIO.Save(item);

                            EnvDatas.PCBEnviroment.GridSetting.CurrentGrid.GridStepX = grid.X;
                            EnvDatas.PCBEnviroment.GridSetting.CurrentGrid.GridStepY = grid.Y;
                            EnvDatas.PCBEnviroment.GridSetting.CurrentGrid.SnapStepX = Snap.X;
                            EnvDatas.PCBEnviroment.GridSetting.CurrentGrid.SnapStepY = Snap.Y;
                            #endregion
                        }
                    }
                    // The archive is written to the chosen file only after the progress navigator
                    // and the IO section have been disposed.
                    io.Save(qprjName);                            

                    MessageDialog.Show(Renrano_.Message(LM.Message.Mes_Converter_Import));
                    // Shows any failures collected during the conversion after the success
                    // message.
                    FailedMessageList.Instance.ShowFailedMessageDialog();
                }
            }
            catch (Exception e)
            {
                Logger.Default.Out(e.ToString());
                if (!ExceptionTool.ShowConverterErrorMessage(e))
                {
                    MessageDialog.Show(Renrano_.Message(LM.Message.Mes_CQ_Convert_ErrorFailed), MessageDialog.CaptionType.Error);
                }
                FailedMessageList.Instance.ReSetFlgs();
            }
        }

        private bool SaveCommandCanExecute()
        {
            // Reference comparison: this is true only while the preview pane is the current page.
            return this.CurrentPanel == this.PreviewPane;
        }

        private void CancelCommandExecute()
        {
            // The window closes by message, so this view model holds no reference to it.
            Messenger.Default.Send(new GenericMessage<string>(this, "CancelConvertWindow"));
        }

        /// <summary>
        /// Applies the assignments before switching pages; if SetUpAssignLayers throws, the panel
        /// does not change.
        /// </summary>
        private void NextCommandExecute()
        {
            this.SetUpAssignLayers();
            this.CurrentPanel = this.PreviewPane;
        }
        private bool NextCommandCanExecute()
        {
            if (this.CurrentPanel == this.PreviewPane) return false;
            // An empty Path means no file is loaded, or the last load failed.
            if (string.IsNullOrEmpty(this.Path)) return false;
            return true;
        }
        private void BackCommandExecute()
        {
            this.CurrentPanel = this;
        }
        private bool BackCommandCanExecute()
        {
            // Back is disabled on the settings page itself.
            return this.CurrentPanel != this;
        }
        private void RefreshPreviewCommandExecute()
        {
            // The preview content is reloaded through a message rather than a direct call.
            Messenger.Default.Send(new GenericMessage<string>(this, "ReLoadPreviewContent" ));
        }

        /// <summary>
        /// Requires both readers and throws otherwise, so an instance built by the refresh-command
        /// constructor cannot pass this point. It copies the options into EnvDatas, rebuilds the
        /// shared PCB layer list from the rows when any exist, and clones the layer stack. With no
        /// rows, the shared list is left as it was.
        /// </summary>
        private void SetUpAssignLayers()
        {

            if (this.ftfReader == null) throw new Exception("ftfReaderがありません。");
            if (this.pcfReader == null) throw new Exception("pcfReaderがありません。");

            //変換プレビューをつくる前に必要な情報を保持する
            bool _isFootToLibBack = this.IsFootToLib;
            // The footprint option must be stored in EnvDatas here because Save reads it from
            // there.
            EnvDatas.IsFootToLib = _isFootToLibBack;

            EnvDatas.FontName = this.SelectedFontName;

            if (0 < this.AssignLayers.Count)
            {
                var layerList = EnvDatas.LayerList.PCBLayer;
                layerList.Clear();
                foreach (LayerAssignItem dat in this.AssignLayers)
                {
                    // Each row is resolved to a layer of the environment by its number and name.
                    var layer = EnvDatas.PCBEnviroment.LayerSetting.GetLayer(dat.LayerNo, dat.LayerName);
                    //special setting
                    if (dat.LayerNo == -1 && dat.LayerName == Renrano_.Message(LM.Message.NoAssignLayer))
                    {
                        // The row whose number is -1 and whose name is the "no assign" text gets a
                        // new CustomLayer with SharedNo -1 instead of an environment layer.
                        layer = new CustomLayer
                        {
                            SharedNo = -1,
                            Name = Renrano_.Message(LM.Message.NoAssignLayer),
                        };
                    }
                    // SetLayerNumber is set to this row's number before its names are mapped.
                    layerList.SetLayerNumber = dat.LayerNo;
                    foreach (var layerdata in dat.AssignLayers)
                    {
                        // Every source name in the row maps to the row's layer; if one name sits
                        // in several rows, the later row wins because the indexer overwrites it.
                        layerList[layerdata.ViewName] = (EditableLayer)layer;
                    }
                }
            }

            // The stack is a clone, so later edits to the environment do not change it.
            this.LayerStack = EnvDatas.PCBEnviroment.LayerSetting.Clone<LayerStack>();
            EnvDatas.PCBEnviroment.PCBLibrarySetting.EnableBottomFootprint = true;
        }

        /// <summary>
        /// Collects the IO footprints to store for each footprint. A footprint with Layer 1 uses
        /// its top assigned footprints, one with Layer 255 uses its bottom ones, and any other
        /// value contributes nothing. For example, Layer 1 with top entries [a, null, b] yields at
        /// most two results: the null entry is skipped, and conversions returning null are dropped.
        /// </summary>
        private IOFootPrint[] SaveIOFootPrints(FootPrint[] objects, PCBEnvironment env)
        {
            var iofootprints = new List<IOFootPrint>();
            foreach (var footprint in objects)
            {
                if (footprint.Layer == 1)
                {
                    foreach (var varfootprint in footprint.TopFootprints.AssignedFootprints)
                    {
                        if (varfootprint != null)
                        {
                            var id = varfootprint?.SerializedName;
                            // The assigned footprint's SerializedName is passed as the identifier
                            // for the conversion.
                            var iofootprint = footprint.ToIOFootprint(id, env, false, null);
                            if (iofootprint != null)
                            {
                                iofootprints.Add(iofootprint);
                            }
                        }
                    }
                }
                if (footprint.Layer == 255)
                {
                    foreach (var varfootprint in footprint.BottomFootprints.AssignedFootprints)
                    {
                        if (varfootprint != null)
                        {
                            var id = varfootprint?.SerializedName;
                            var iofootprint = footprint.ToIOFootprint(id, env, false, null);
                            if (iofootprint != null)
                            {
                                iofootprints.Add(iofootprint);
                            }
                        }
                    }
                }
            }
            return iofootprints.ToArray();
        }

        /// <summary>
        /// Builds a library entry for one footprint, or returns null when it has no LibraryPath.
        /// Top and bottom footprints and the bottom-use flag are copied, attributes are merged, and
        /// the reference is cleaned.
        /// </summary>
        private Library CreateLibrary(FootPrint fp)
        {
            if (string.IsNullOrEmpty(fp.LibraryPath)) return null;
            var library = new Library
            {
                Header = Parts.Header.Create(fp.LibraryPath, fp.Name).CreateNotFoundObject() as PartsBase
            };
            // The library header is placed in the same temporary import directory that Save uses
            // for the project.
            library.Header.SharedDirectory = Renrano.Data.Web.Directory.TemporaryImportDirectory;

            library.TopFootprints.CopyFrom(fp.TopFootprints);
            library.BottomFootprints.CopyFrom(fp.BottomFootprints);
            library.UseBottomFootprint = fp.UseBottomFootprint;

            //属性登録
            var attributes = new Dictionary<string, LibraryHasAttribute>();
            // Default attributes come first, so a footprint attribute with the same name is
            // ignored by the ContainsKey check below.
            foreach (var varattributes in LibraryHasAttribute.CreateDefaultAttribute())
            {
                attributes.Add(varattributes.Name, varattributes);
            }
            foreach (var varattributes in fp.Attributes)
            {
                // The IsLocked attribute is never carried over to the library.
                if (varattributes.Name == DefinitionedAttribute.IsLocked.ToString()) continue;
                if (attributes.ContainsKey(varattributes.Name)) continue;
                attributes.Add(varattributes.Name, new LibraryHasAttribute(varattributes.Name, varattributes.Value, varattributes.Visible));
            }

            //refは記号を取り除く
            library.AddNecessaryAttributes();
            foreach (var varattributes in attributes.Values)
            {
                library.Attributes.Add(varattributes);
            }

            var fixref = library.Reference;
            if (!string.IsNullOrEmpty(fixref))
            {
                // Each of these characters is removed from the reference; for example, "U<1>"
                // becomes "U1", and "*-" becomes empty and then falls back to "r".
                var bans = new[] { "<", ">", "*", "+", "-", "/" };
                for (var i = 0; i < bans.Length; i++)
                {
                    var ban = bans[i];
                    fixref = fixref.Replace(ban.ToString(), "");
                }
            }
            // An empty or null reference, whether it started that way or became empty after
            // stripping, is replaced with "r".
            if (string.IsNullOrEmpty(fixref))
            {
                library.Reference = "r";
            }
            else
            {
                library.Reference = fixref;
            }
            return library;
        }

        #endregion
    }
}
