/*
 * Implements a two-page WPF wizard view model that reads a footprint file, lets the user map the
 * file's layer names onto target layer entries, and writes every footprint into a compressed parts
 * package. Loading happens in the parameterless AssignLayersFilter, which builds a
 * BDFileReader_ftf, refills CR5000LayerNames, the preview's footprint list and AssignLayers, and
 * records the layer names in the shared EnvDatas.LayerList.FootprintLayer table. CurrentPanel
 * switches between this object (the layer page) and PreviewPane. NextCommand calls RefreshPreview
 * first, which turns the assignments into layer objects before the preview shows. SaveCommand then
 * reads each footprint again from the same reader. The filtered view of CR5000LayerNames is
 * refreshed after each assignment change so that assigned names drop out of the list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Shapes;
using Renrano.DesignConverter.CR5000.PCB.Utility;
using Renrano.DesignConverter.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Collection;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using PCB = Renrano.DesignConverter.CR5000.PCB;
using Renrano.Data;

namespace Renrano.UI.DesignConverter.CR5000.ViewModels
{
    /// <summary>
    /// Most command CanExecute methods read reader_ftf, so they depend on a file having been
    /// loaded. The shared EnvDatas settings (font, reference flag, layer tables, grid) are read and
    /// written here as process-wide state.
    /// </summary>
    public class BDFtfConverterViewModel : ObservableObject
    {
        /// <summary>
        /// Stays null until a load with a non-empty Path runs, and is set back to null when a load
        /// runs with an empty Path. The catch in the loader does not reset it, so after a failed
        /// load it may hold the reader that failed.
        /// </summary>
        Renrano.DesignConverter.CR5000.ConvertData.BDFileReader_ftf reader_ftf = null;

        /// <summary>
        /// Filtered default view over the CR5000LayerNames instance that exists at construction. If
        /// the property is later given a new collection, this view still points at the old one.
        /// </summary>
        System.ComponentModel.ICollectionView CR5000LayerNames_view;

        /// <summary>
        /// Gives other components, such as FtfPreviewPanel, the reader the wizard last loaded. May
        /// be null.
        /// </summary>
        public Renrano.DesignConverter.CR5000.ConvertData.BDFileReader_ftf CurrentFtfReader() => this.reader_ftf;

        /// <summary>
        /// Starts on the layer-assignment page because CurrentPanel is this object. The preview
        /// panel gets a back reference so it can reach the loaded reader.
        /// </summary>
        public BDFtfConverterViewModel()
        {
            this.PreviewPane = new FtfPreviewPanel(this);
            this.CurrentPanel = this;
            this.IsPartNameToReference = EnvDatas.IsGetReference;
            // SelectedFontName writes straight through to EnvDatas.FontName, so this assignment
            // only raises a change notification for the current shared value.
            this.SelectedFontName = EnvDatas.FontName;

            // The filter is set once here. Later changes to the visible list come only from
            // Refresh calls, or from WPF re-filtering items as they are added.
            this.CR5000LayerNames_view = System.Windows.Data.CollectionViewSource.GetDefaultView(CR5000LayerNames);
            if (this.CR5000LayerNames_view != null)
            {
                this.CR5000LayerNames_view.Filter = AssignLayersFilter;
            }
        }

        /// <summary>
        /// Adds side effects to the normal change notification. The base notification is raised
        /// first, so bindings update before the reload or refresh runs.
        /// </summary>
        protected override void RaisePropertyChanged(string property_name)
        {
            base.RaisePropertyChanged(property_name);
            switch (property_name)
            {
                // Toggling IsExistsObjectViewing rebuilds everything from the file: the reader,
                // the layer names, the preview names and the assignments. Any assignments made by
                // hand are lost.
                case nameof(IsExistsObjectViewing):
                    AssignLayersFilter();
                    break;
                // Matches by string literal rather than nameof, so it only reacts when a
                // notification with exactly this name reaches this override.
                case "SelectedLayer":
                    // セレクテッドレイヤーの選択状態が変更されたら強制的にフィルタしなおす
                    this.CR5000LayerNames_view?.Refresh();
                    break;
            }
        }

        /// <summary>
        /// Filter predicate for the CR5000LayerNames view; returning false hides the name. A name
        /// is hidden if any assignment item already holds it, or if IsExistsObjectViewing is on and
        /// the reader does not list it in UseLayers. For example, a name "L2" that appears in no
        /// item and is in UseLayers stays visible. Once AddLayer puts it into an item and the view
        /// refreshes, it is hidden.
        /// </summary>
        bool AssignLayersFilter(object obj)
        {
            if (!(obj is string name))
            {
                return false;
            }

            // Builds a sample wrapper around the bare name so that ContainsAssignLayer can compare
            // it with the entries stored in each item.
            var convert_layer = new ConvertAssignLayerSample(name);
            foreach (var item in AssignLayers)
            {
                if (item.ContainsAssignLayer(convert_layer))
                {
                    return false;
                }
            }

            // Only checked when IsExistsObjectViewing is true, and then it reads reader_ftf
            // directly.
            if (IsExistsObjectViewing && !this.reader_ftf.UseLayers.Contains(name))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Loads or clears everything that depends on Path. A failure leaves Path empty and shows
        /// an error instead of throwing. This overload is reached through RaisePropertyChanged when
        /// IsExistsObjectViewing changes.
        /// </summary>
        void AssignLayersFilter()
        {
            try
            {
                if (!Renrano.Utility.Extension.String_.IsEmpty(this.Path))
                {
                    // A fresh reader is created on every call. Setup must run before
                    // FootPrintNames, UseLayers or ParsecData_without_footprints are read.
                    this.reader_ftf = new Renrano.DesignConverter.CR5000.ConvertData.BDFileReader_ftf(this.Path);
                    this.reader_ftf.Setup();
                    // A file with no footprints still finishes loading and only shows an
                    // information message. The CanExecute methods that test FootPrintNames.Any()
                    // then keep most commands disabled.
                    if (!this.reader_ftf.FootPrintNames.Any())
                    {
                        string detail = System.Renrano_.Message((System.LM.Message)274);
                        MessageDialog.Show(detail, MessageDialog.CaptionType.Information);
                    }
                    // Errors that the parser collected in the CommandCheck singleton are shown
                    // here, but loading goes on.
                    if (CommandCheck.Instance.GetErrorFlg())
                    {
                        MessageDialog.Show(CommandCheck.Instance.GetErrorMessage());
                    }
                    // The shared footprint path list is pointed at the new reader before the lists
                    // are rebuilt.
                    FootprintPathList.Instance.ResetFtfFile(reader_ftf);
                    // The old lists are cleared before refilling so that names from an earlier
                    // file do not remain. The preview selection is reset because the old name may
                    // not exist in the new file.
                    CR5000LayerNames.Clear();
                    AssignLayers.Clear();
                    this.PreviewPane.FootPrintNames.Clear();
                    this.PreviewPane.SelectedFootPrintName = null;
                    foreach (var item in reader_ftf.FootPrintNames)
                    {
                        this.PreviewPane.FootPrintNames.Add(item);
                    }
                    // The shared FootprintLayer table is emptied so that the CreateLayerList calls
                    // below leave only this file's layer names in it. Its keys are then read back
                    // as the list of source layers.
                    EnvDatas.LayerList.FootprintLayer.Clear();
                    foreach (var item in reader_ftf.ParsecData_without_footprints)
                    {
                        item.CreateLayerList();
                    }
                    List<string> AssignLayers_list = EnvDatas.LayerList.FootprintLayer.Keys().ToList();
                    // The keys are sorted with ReferenceComparer before being added, so the list
                    // order comes from that comparer rather than from the file.
                    AssignLayers_list.Sort(ReferenceComparer.Instance);
                    foreach (var key in AssignLayers_list)
                    {
                        CR5000LayerNames.Add(key);
                    }
                    // Rebuilds the assignment rows from their default setup, so existing
                    // layer-to-name links are dropped on every load.
                    ResetAssignLayers();
                }
                else
                {
                    // An empty path means no file is selected. The reader and both lists are
                    // cleared, but the preview footprint names are left as they were.
                    this.reader_ftf = null;
                    CR5000LayerNames.Clear();
                    AssignLayers.Clear();
                }
            }
            catch (Exception e)
            {
                /// CR5000で正常に読み込めていたデータがエラーになる経路を塞ぐ
                Path = string.Empty;

                // The full exception is logged before the dialog. ShowConverterErrorMessage
                // returns false when it did not show a message itself, and then a generic error
                // message is shown.
                Renrano.Utility.Debug.Logger.Default.Out(e.ToString());
                if (!Renrano.DesignConverter.CR5000.PCB.Utility.ExceptionTool.ShowConverterErrorMessage(e))
                {
                    MessageDialog.Show(System.Renrano_.Message((System.LM.Message)697), MessageDialog.CaptionType.Error);
                }
                // Clears the flags in the failed-message list so they do not carry over to the
                // next operation.
                FailedMessageList.Instance.ReSetFlgs();
            }
        }

        /// <summary>
        /// Replaces all assignment rows with the defaults from
        /// BDConvertHelper.SetUpLayerSetting(false), which drops every name mapped so far. Callers
        /// that want to keep the mappings have to save and restore them, as
        /// ExecuteOpenLayerSettingDialogCommand does.
        /// </summary>
        void ResetAssignLayers()
        {
            AssignLayers.Clear();
            foreach (var item in BDConvertHelper.SetUpLayerSetting(false))
            {
                AssignLayers.Add(item);
            }
        }

        #region プロパティ

        #region Path

        /// <summary>
        /// The <see cref="Path" /> property's name.
        /// </summary>
        public const string PathPropertyName = "Path";
        /// <summary>
        /// Setting Path only raises a notification. The RaisePropertyChanged override has no case
        /// for it, so a new path does not reload the file by itself.
        /// </summary>
        string path;
        /// <summary>
        /// Gets the Path property.
        /// </summary>
        public string Path
        {
            get
            {
                return this.path;
            }

            set
            {
                Set(PathPropertyName, ref this.path, value);
            }
        }
        #endregion Path

        #region CurrentPanel

        /// <summary>
        /// The <see cref="CurrentPanel" /> property's name.
        /// </summary>
        public const string CurrentPanelPropertyName = "CurrentPanel";
        /// <summary>
        /// Holds either this view model or PreviewPane. The Next, Back, Save and PcfConverter
        /// commands decide whether they can run by comparing it with those two objects.
        /// </summary>
        object currentPanel;
        /// <summary>
        /// Gets the CurrentPanel property.
        /// </summary>
        public object CurrentPanel
        {
            get
            {
                return this.currentPanel;
            }

            set
            {
                Set(CurrentPanelPropertyName, ref this.currentPanel, value);
            }
        }
        #endregion CurrentPanel

        #region PreviewPane

        /// <summary>
        /// The <see cref="PreviewPane" /> property's name.
        /// </summary>
        public const string PreviewPanePropertyName = "PreviewPane";
        /// <summary>
        /// Created in the constructor and never replaced in the code shown. The panel comparisons
        /// use reference equality with this instance.
        /// </summary>
        FtfPreviewPanel previewPane;
        /// <summary>
        /// Gets the PreviewPane property.
        /// </summary>
        public FtfPreviewPanel PreviewPane
        {
            get
            {
                return this.previewPane;
            }

            set
            {
                Set(PreviewPanePropertyName, ref this.previewPane, value);
            }
        }
        #endregion

        #region レイヤファイル

        /// <summary>
        /// The <see cref="CR5000LayerNames" /> property's name.
        /// </summary>
        public const string CR5000LayerNamesPropertyName = "CR5000LayerNames";
        /// <summary>
        /// Source layer names from the loaded file. The UI shows them through
        /// CR5000LayerNames_view, which hides names that are already assigned.
        /// </summary>
        ObservableCollection<string> cr5000LayerNames = new ObservableCollection<string>();
        /// <summary>
        /// Gets the CR5000LayerNames property.
        /// </summary>
        public ObservableCollection<string> CR5000LayerNames
        {
            get
            {
                return this.cr5000LayerNames;
            }

            set
            {
                Set(CR5000LayerNamesPropertyName, ref this.cr5000LayerNames, value);
            }
        }

        #endregion

        #region レイヤ対応付け

        /// <summary>
        /// The <see cref="AssignLayers" /> property's name.
        /// </summary>
        public const string AssignLayersPropertyName = "AssignLayers";
        /// <summary>
        /// One row per target layer. Each row collects the source layer names assigned to it in its
        /// AssignLayers list.
        /// </summary>
        ObservableCollection<Renrano.Data.LayerAssignItem> assignLayers = new ObservableCollection<Renrano.Data.LayerAssignItem>();
        /// <summary>
        /// Gets the AssignLayers property.
        /// </summary>
        public ObservableCollection<Renrano.Data.LayerAssignItem> AssignLayers
        {
            get
            {
                return this.assignLayers;
            }

            set
            {
                Set(AssignLayersPropertyName, ref this.assignLayers, value);
            }
        }


        /// <summary>
        /// The <see cref="SelectedAssignLayer" /> property's name.
        /// </summary>
        public const string SelectedAssignLayerPropertyName = "SelectedAssignLayer";
        /// <summary>
        /// Target row that receives names from AddLayerCommand. AddLayer cannot run while it is
        /// null.
        /// </summary>
        Renrano.Data.LayerAssignItem selectedAssignLayer = null;
        /// <summary>
        /// Gets the SelectedAssignLayer property.
        /// </summary>
        public Renrano.Data.LayerAssignItem SelectedAssignLayer
        {
            get
            {
                return this.selectedAssignLayer;
            }

            set
            {
                Set(SelectedAssignLayerPropertyName, ref this.selectedAssignLayer, value);
            }
        }

        /// <summary>
        /// The <see cref="IsExistsObjectViewing" /> property's name.
        /// </summary>
        public const string IsExistsObjectViewingPropertyName = "IsExistsObjectViewing";
        /// <summary>
        /// Starts as true, so by default only the layers the reader reports in UseLayers are
        /// offered.
        /// </summary>
        bool isExistsObjectViewing = true;

        /// <summary>
        /// The <see cref="IsPartNameToReference" /> property's name.
        /// </summary>
        public const string IsPartNameToReferencePropertyName = "IsPartNameToReference";
        /// <summary>
        /// Initial value only; the constructor overwrites it with EnvDatas.IsGetReference, and
        /// RefreshPreview writes it back there.
        /// </summary>
        bool isPartNameToReference = false;
        #endregion

        #region クリエイター設定

        /// <summary>
        /// Gets the IsExistsObjectViewing property.
        /// </summary>
        public bool IsExistsObjectViewing
        {
            get
            {
                return this.isExistsObjectViewing;
            }

            set
            {
                Set(IsExistsObjectViewingPropertyName, ref this.isExistsObjectViewing, value);
            }
        }

        /// <summary>
        /// Gets the IsPartNameToReference property.
        /// </summary>
        public bool IsPartNameToReference
        {
            get
            {
                return this.isPartNameToReference;
            }

            set
            {
                Set(IsPartNameToReferencePropertyName, ref this.isPartNameToReference, value);
            }
        }

        /// <summary>
        /// The <see cref="SelectedFontName" /> property's name.
        /// </summary>
        public const string SelectedFontNamePropertyName = "SelectedFontName";
        /// <summary>
        /// Gets the SelectedFontName property.
        /// </summary>
        public string SelectedFontName
        {
            // Has no backing field of its own. Reading and writing go straight to the shared
            // EnvDatas.FontName field, which is passed by ref to Set, so other users of that field
            // see changes at once.
            get
            {
                return EnvDatas.FontName;
            }

            set
            {
                Set(SelectedFontNamePropertyName, ref EnvDatas.FontName, value);
            }
        }
        #endregion

        #region レイヤ設定

        /// <summary>
        /// The <see cref="LayerStack" /> property's name.
        /// </summary>
        public const string LayerStackPropertyName = "LayerStack";
        /// <summary>
        /// A snapshot cloned from the shared layer setting each time RefreshPreview runs. It is not
        /// a live reference.
        /// </summary>
        Renrano.Data.PCB.LayerStack layerStack = null;
        /// <summary>
        /// Gets the LayerStack property.
        /// </summary>
        public Renrano.Data.PCB.LayerStack LayerStack
        {
            get
            {
                return this.layerStack;
            }

            set
            {
                Set(LayerStackPropertyName, ref this.layerStack, value);
            }
        }
        #endregion

        #region プログレス

        /// <summary>
        /// The <see cref="ProgressVisibility" /> property's name.
        /// </summary>
        public const string ProgressVisibilityPropertyName = "ProgressVisibility";
        /// <summary>
        /// The progress properties are only stored and notified here. The save routine reports
        /// progress through ProgressNavigator instead.
        /// </summary>
        Visibility progressVisibility = Visibility.Collapsed;

        /// <summary>
        /// Gets the ProgressVisibility property.
        /// </summary>
        public Visibility ProgressVisibility
        {
            get
            {
                return this.progressVisibility;
            }

            set
            {
                Set(ProgressVisibilityPropertyName, ref this.progressVisibility, value);
            }
        }

        /// <summary>
        /// The <see cref="ProgressText" /> property's name.
        /// </summary>
        public const string ProgressTextPropertyName = "ProgressText";
        string progressText = string.Empty;

        public string ProgressText
        {
            get
            {
                return this.progressText;
            }

            set
            {
                Set(ProgressTextPropertyName, ref this.progressText, value);
            }
        }

        /// <summary>
        /// The <see cref="ProgressCurrentStep" /> property's name.
        /// </summary>
        public const string ProgressCurrentStepPropertyName = "ProgressCurrentStep";
        int progressCurrentStep = 0;

        /// <summary>
        /// Gets the ProgressCurrentStep property.
        /// </summary>
        public int ProgressCurrentStep
        {
            get
            {
                return this.progressCurrentStep;
            }

            set
            {
                Set(ProgressCurrentStepPropertyName, ref this.progressCurrentStep, value);
            }
        }
        #endregion プログレス

        #endregion プロパティ

        #region NewCommand

        /// <summary>
        /// The command objects below are each created lazily on first access and then reused.
        /// </summary>
        private RelayCommand openFtfFileDialogCommand;

        /// <summary>
        /// Gets the OpenFtfFileDialogCommand.
        /// </summary>
        public RelayCommand OpenFtfFileDialogCommand
            => this.openFtfFileDialogCommand
                ?? (this.openFtfFileDialogCommand = new RelayCommand(
                                      ExecuteOpenFtfFileDialogCommand));

        private void ExecuteOpenFtfFileDialogCommand()
        {
            using (var dialog = new System.Windows.Forms.OpenFileDialog())
            {
                dialog.Filter = string.Join("|", new string[] { "*.ftf:FtfFile" }.ToArray());
                dialog.FilterIndex = 1;
                // The current path is filled in beforehand. CheckFileExists is false, so a name
                // that does not exist can be returned and is only noticed when loading.
                dialog.FileName = this.Path;
                dialog.CheckFileExists = false;
                dialog.RestoreDirectory = true;
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Only the path is updated. Because Path has no reload case, the file is read
                    // later, through the IsExistsObjectViewing reload or other code that calls the
                    // loader.
                    this.Path = dialog.FileName;
                }
            }
        }
        #endregion

        #region レイヤ対応付けコマンド

        #region AddLayerコマンド
        private RelayCommand<IList> addLayerCommand;

        /// <summary>
        /// Gets the AddLayerCommand.
        /// </summary>
        public RelayCommand<IList> AddLayerCommand
            => this.addLayerCommand
                ?? (this.addLayerCommand = new RelayCommand<IList>(
                    ExecuteAddLayerCommand, CanExecuteAddLayer));

        /// <summary>
        /// Assigns each selected source name (a multi-selection passed as IList) to the selected
        /// target row, then refreshes the view so those names are hidden. Items in the selection
        /// that are not strings are skipped by OfType.
        /// </summary>
        void ExecuteAddLayerCommand(IList parameter)
        {
            foreach (var layer in parameter.OfType<string>())
            {
                SelectedAssignLayer.AddAssignLayer(new ConvertAssignLayerSample(layer));
            }
            this.CR5000LayerNames_view?.Refresh();
        }

        /// <summary>
        /// Disabled when a loaded file has no footprints. Otherwise it needs a non-empty selection
        /// and a target row. With no reader loaded it goes on to the selection checks.
        /// </summary>
        bool CanExecuteAddLayer(IList parameter)
        {
            if (this.reader_ftf != null && !this.reader_ftf.FootPrintNames.Any())
            {
                return false;
            }

            if (null != parameter && 0 < parameter.Count && this.SelectedAssignLayer != null)
            {
                return true;
            }

            return false;
        }
        #endregion

        #region RemoveLayerコマンド
        private RelayCommand<IList> removeLayerCommand;

        /// <summary>
        /// Gets the RemoveLayerCommand.
        /// </summary>
        public RelayCommand<IList> RemoveLayerCommand
            => this.removeLayerCommand
                ?? (this.removeLayerCommand = new RelayCommand<IList>(
                    ExecuteRemoveLayerCommand, CanExecuteRemoveLayerCommand));

        /// <summary>
        /// Empties the assignment list of each selected target row. After the refresh, their source
        /// names pass the filter again and reappear.
        /// </summary>
        void ExecuteRemoveLayerCommand(IList parameter)
        {
            foreach (var layer in parameter.OfType<Renrano.Data.LayerAssignItem>())
            {
                layer.ClearAssignLayer();
            }
            this.CR5000LayerNames_view?.Refresh();
        }

        /// <summary>
        /// Unlike AddLayer, this does not need SelectedAssignLayer, only a non-empty selection.
        /// </summary>
        bool CanExecuteRemoveLayerCommand(IList parameter)
        {
            if (this.reader_ftf != null && !this.reader_ftf.FootPrintNames.Any())
            {
                return false;
            }

            if (null != parameter)
            {
                return 0 < parameter.Count;
            }

            return false;
        }
        #endregion

        #region ExportLayerSettingコマンド

        private RelayCommand exportLayerSettingCommand;

        /// <summary>
        /// Gets the ExportLayerSettingCommand.
        /// </summary>
        public RelayCommand ExportLayerSettingCommand
            => this.exportLayerSettingCommand
                ?? (this.exportLayerSettingCommand = new RelayCommand(ExecuteExportLayerSettingCommand, CanExecuteExportLayerSettingCommand));

        /// <summary>
        /// Writes the current mappings to a CSV file chosen by the user. Each row holds the source
        /// name, the row's layer number text and the row's view name. Errors, including an invalid
        /// path, are logged and shown as a generic error message.
        /// </summary>
        private void ExecuteExportLayerSettingCommand()
        {
            try
            {
                var parameters_spec = Renrano.Data.Serialize.Config.AbstractConfig.CSVSettingConfig.CreateCSVBuilder();

                // The dialog starts with the default separator and encoding from the CSV builder,
                // and the user's choices are copied back before writing.
                using (var dialog = FileDialog.CreateSaveCsvFileDialog(parameters_spec.FS, parameters_spec.Encoding))
                {
                    if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    {
                        // A cancelled dialog returns early and shows no success message.
                        return;
                    }

                    parameters_spec.Encoding = dialog.Encoding;
                    parameters_spec.FS = dialog.FS;

                    // An unusable file name is turned into an exception so that the shared catch
                    // block reports it.
                    if (!Renrano.Utility.IO.Path.IsEnablePath(dialog.FileName))
                    {
                        throw new Exception(Renrano.Utility.Extension.String_.F(System.Renrano_.Message((System.LM.Message)969), dialog.FileName));
                    }

                    // Three header columns, in the same order as the values written on each data
                    // row below.
                    parameters_spec.Write("変換後レイヤ名");
                    parameters_spec.Write("レイヤナンバー(csv)");
                    parameters_spec.Write("BDレイヤ名");
                    parameters_spec.NewLine();

                    // Each source name is written once, for the first row that holds it. If "L1"
                    // is assigned to both row A and row B, only the A line appears, because
                    // HashSet.Add returns false for the second entry.
                    HashSet<string> layer_list = new HashSet<string>();
                    foreach (var item in AssignLayers)
                    {
                        foreach (var target in item.AssignLayers)
                        {
                            if (layer_list.Add(target.ViewName))
                            {

                                parameters_spec.Write(target.ViewName);
                                parameters_spec.Write(item.GetLayerNo_CSVName());
                                parameters_spec.Write(item.ViewName);
                                parameters_spec.NewLine();
                            }
                        }
                    }
                    parameters_spec.ExportCSVFile(dialog.FileName);
                }
                Renrano.Utility.Dialog.MessageDialog.Show(System.Renrano_.Message((System.LM.Message)1173));
            }
            catch (Exception e)
            {

                Renrano.Utility.Debug.Logger.Default.Out(e.ToString());
                Renrano.Utility.Dialog.MessageDialog.Show(System.Renrano_.Message((System.LM.Message)569), Renrano.Utility.Dialog.MessageDialog.CaptionType.Error);
            }
        }

        /// <summary>
        /// The &amp;&amp; only reads reader_ftf once CR5000LayerNames has entries, and the loader
        /// adds entries only after it has set a reader.
        /// </summary>
        private bool CanExecuteExportLayerSettingCommand()
        {
            if (this.CR5000LayerNames.Any() && this.reader_ftf.FootPrintNames.Any())
            {
                return true;
            }
            return false;
        }
        #endregion

        #region ImportLayerSettingコマンド

        private RelayCommand importLayerSettingCommand;

        /// <summary>
        /// Gets the ImportLayerSettingCommand.
        /// </summary>
        public RelayCommand ImportLayerSettingCommand
            => this.importLayerSettingCommand
                ?? (this.importLayerSettingCommand = new RelayCommand(ExecuteImportLayerSettingCommand, CanExecuteImportLayerSettingCommand));

        /// <summary>
        /// All the import work, including the dialog, is in BDConvertHelper. It gets the live
        /// collections and the filtered view so it can update the assignments and refresh the list.
        /// </summary>
        private void ExecuteImportLayerSettingCommand()
        {
            BDConvertHelper.ImportLayerSetting(false, this.AssignLayers, this.CR5000LayerNames, this.CR5000LayerNames_view);
        }

        private bool CanExecuteImportLayerSettingCommand()
        {
            if (this.CR5000LayerNames.Any() && this.reader_ftf.FootPrintNames.Any())
            {
                return true;
            }
            return false;
        }
        #endregion

        #region OpenLayerSettingDialogコマンド

        private RelayCommand openLayerSettingDialogCommand;

        /// <summary>
        /// Gets the OpenLayerSettingDialogCommand.
        /// </summary>
        public RelayCommand OpenLayerSettingDialogCommand
            => this.openLayerSettingDialogCommand
                ?? (this.openLayerSettingDialogCommand = new RelayCommand(ExecuteOpenLayerSettingDialogCommand, CanExecuteOpenLayerSettingDialogCommand));

        /// <summary>
        /// After the layer-setting dialog is confirmed, the assignment rows are rebuilt from the
        /// new layer setup and the old mappings are copied back by matching Layer keys. Rows whose
        /// key no longer exists lose their mappings, and new rows start empty.
        /// </summary>
        private void ExecuteOpenLayerSettingDialogCommand()
        {
            using (var dialog = new Renrano.UI.Dialog.LayerSettingDialog(EnvDatas.PCBEnviroment, this.Path))
            {
                if (true == dialog.ShowDialog())
                {
                    // Keyed by Layer. If two rows share a key, the later row overwrites the
                    // earlier one and only its mappings are kept.
                    var save = new Dictionary<string, Renrano.Data.LayerAssignItem>();
                    foreach (var item in AssignLayers)
                    {
                        save[item.Layer] = item;
                    }

                    // 一度AssignLayersをリセットし
                    ResetAssignLayers();

                    // リセットされ初期化したレイヤ情報を保存していたレイヤ情報をコピーする
                    foreach (var item in AssignLayers)
                    {
                        // Copies the saved mappings back onto the new row. A name that belonged to
                        // a removed row is not carried over, so it becomes visible again after the
                        // refresh.
                        if (save.ContainsKey(item.Layer))
                        {
                            foreach (var target in save[item.Layer].AssignLayers)
                            {
                                item.AddAssignLayer(target);
                            }
                        }
                    }
                    this.CR5000LayerNames_view?.Refresh();
                }
            }
        }

        private bool CanExecuteOpenLayerSettingDialogCommand()
        {
            if (this.CR5000LayerNames.Any() && this.reader_ftf.FootPrintNames.Any())
            {
                return true;
            }
            return false;
        }
        #endregion

        #endregion

        #region SaveCommand

        private RelayCommand saveCommand;

        /// <summary>
        /// Gets the SaveCommand.
        /// </summary>
        public RelayCommand SaveCommand
            => this.saveCommand
                ?? (this.saveCommand = new RelayCommand(
                                      ExecuteSaveCommand,
                    CanExecuteSaveCommand));

        /// <summary>
        /// Exports every footprint in the loaded file into a single package. The package is first
        /// saved to a temporary import directory, each footprint is saved through IOFootPrint, and
        /// the package is then written to the path the user chose. Failures per footprint are
        /// collected and shown at the end.
        /// </summary>
        private void ExecuteSaveCommand()
        {
            try
            {
                var mm = FailedMessageList.Instance;
                // Clears the previous failure flags so the final report lists only this run.
                mm.ReSetFlgs();

                // Suggests "<input name>.qcom" in the input file's folder. For example, a Path of
                // "C:\work\board.ftf" gives board.qcom in C:\work.
                var file_name = System.IO.Path.GetFileNameWithoutExtension(this.Path) + ".qcom";
                string save_file_path;
                using (var dialog = FileDialog.CreateSaveQcomFileDialog())
                {
                    dialog.FileName = file_name;
                    dialog.InitialDirectory = System.IO.Path.GetDirectoryName(this.Path);
                    if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    {
                        return;
                    }

                    save_file_path = dialog.FileName;
                }

                var quadcept_parts = Renrano.Data.IO.PartsExportCompressIO.CreateNew();
                quadcept_parts.Setup();

                // Inside this using scope, the new package is the default parts IO target, so the
                // footprint saves below go into it. The scope ends before the final Save to the
                // user's path.
                using (Renrano.Data.IO.Parts.CreateSection_ChangeDefaultIO(quadcept_parts))
                {
                    using (var progress = ProgressNavigator.CreateNavigator())
                    {
                        // Saving to the temporary import directory first gives the footprint
                        // headers below a SharedDirectory to point at.
                        var tmp = Renrano.Data.Web.Directory.TemporaryImportDirectory;
                        quadcept_parts.Save(tmp);

                        // Remembers the current grid and snap steps, so that footprints without a
                        // pitch entry and the state after the loop can go back to them.
                        var Grid_Undo = EnvDatas.PCBEnviroment.GridSetting.CurrentGrid.GetGrid();
                        var Snap_Undo = EnvDatas.PCBEnviroment.GridSetting.CurrentGrid.GetSnap();

                        // The footprint loop takes a 0.7 share of the overall progress, split into
                        // one step per footprint name.
                        using (var sub = progress.CreateSubNavigator(0.7, this.reader_ftf.FootPrintNames.Count()))
                        {
                            foreach (var footprint_name in this.reader_ftf.FootPrintNames)
                            {
                                sub.IncStep();

                                // While this scope is open, failures are recorded under the
                                // current footprint name.
                                using (FailedMessageList.Instance.CreateSection_CurrentFootPrintName(footprint_name))
                                {
                                    try
                                    {
                                        // One name can give several footprint objects. Null
                                        // entries are skipped.
                                        var footprints = this.reader_ftf.ReadFootPrint(footprint_name);
                                        foreach (var footprint in footprints)
                                        {
                                            if (footprint == null) { continue; }

                                            // When the footprint's shared library has an entry in
                                            // GridPitchList, grid and snap are both set to that
                                            // pitch. Otherwise they go back to the remembered
                                            // values, so a pitch from an earlier footprint does
                                            // not carry over.
                                            if (GridPitchList.Instance.ContainsKey(footprint.SharedLibraryName))
                                            {
                                                var Pitch = GridPitchList.Instance[footprint.SharedLibraryName];
                                                EnvDatas.PCBEnviroment.GridSetting.CurrentGrid.GridStepX = Pitch.X;
                                                EnvDatas.PCBEnviroment.GridSetting.CurrentGrid.GridStepY = Pitch.Y;
                                                EnvDatas.PCBEnviroment.GridSetting.CurrentGrid.SnapStepX = Pitch.X;
                                                EnvDatas.PCBEnviroment.GridSetting.CurrentGrid.SnapStepY = Pitch.Y;
                                            }
                                            else
                                            {
                                                EnvDatas.PCBEnviroment.GridSetting.CurrentGrid.GridStepX = Grid_Undo.X;
                                                EnvDatas.PCBEnviroment.GridSetting.CurrentGrid.GridStepY = Grid_Undo.Y;
                                                EnvDatas.PCBEnviroment.GridSetting.CurrentGrid.SnapStepX = Snap_Undo.X;
                                                EnvDatas.PCBEnviroment.GridSetting.CurrentGrid.SnapStepY = Snap_Undo.Y;
                                            }

                                            var save = new Renrano.Data.PCB.IOFootPrint();
                                            save.Header.SharedDirectory = tmp;
                                            // Uses the footprint's own name, or the name from the
                                            // list if it has none, with characters not allowed in
                                            // file names replaced by "_".
                                            save.Header.Name = Renrano.Utility.IO.Path.SanitizeFileName(string.IsNullOrEmpty(footprint.Name) ? footprint_name : footprint.Name, "_");
                                            
                                            // An existing header is reused when one can be made
                                            // from the footprint's path. Otherwise a new footprint
                                            // header is built with the ID that the reader gives
                                            // for this name.
                                            var check_header = Renrano.Data.IO.Parts.Header.Create(footprint.Path, null);

                                            if (check_header==null)
                                            {
                                                check_header = new Renrano.Data.IO.Parts.Header_objs(Renrano.Data.IO.Parts.Header.Spatials.Footprint,
                                                                                                       Renrano.Data.IO.Parts.Header.SubTypes.foot_prints,
                                                                                                                    this.reader_ftf.GetRenranoID(footprint_name), null);
                                            }

                                            var header = check_header;

                                            // TouchSpatial is called on the header before its ID
                                            // and Path are copied into the save header.
                                            header.TouchSpatial(Renrano.Data.IO.Parts.Header.Spatials.Footprint);
                                            save.Header.ID = header.ID;
                                            save.Header.Path = header.Path;

                                            save.FootPrint = footprint;
                                            save.Environment = EnvDatas.PCBEnviroment;
                                            // Saves with the shared PCB environment, which still
                                            // has the grid steps set just above.
                                            save.Save();

                                        }
                                    }
                                    catch (Renrano.Utility.QuadceptException)
                                    {
                                        // Only QuadceptException is caught per footprint. It is
                                        // recorded as a failed save and the loop goes on. Any
                                        // other exception leaves the loop and goes to the outer
                                        // catch.
                                        FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.FailedSaveFootprint, new string[] { footprint_name });
                                    }
                                }

                            }
                        }

                        // Puts back the grid and snap steps remembered before the loop.
                        EnvDatas.PCBEnviroment.GridSetting.CurrentGrid.GridStepX = Grid_Undo.X;
                        EnvDatas.PCBEnviroment.GridSetting.CurrentGrid.GridStepY = Grid_Undo.Y;
                        EnvDatas.PCBEnviroment.GridSetting.CurrentGrid.SnapStepX = Snap_Undo.X;
                        EnvDatas.PCBEnviroment.GridSetting.CurrentGrid.SnapStepY = Snap_Undo.Y;
                    }
                }

                // Writes the package to the chosen path only after the IO scope has ended. The
                // success message is shown before the failure list, so both can appear.
                quadcept_parts.Save(save_file_path);
                Renrano.Utility.Dialog.MessageDialog.Show(System.Renrano_.Message((System.LM.Message)1173));

                FailedMessageList.Instance.ShowFailedMessageDialog();
            }
            catch(Exception e)
            {
                // The error is logged, the converter-specific message is tried, a generic save
                // error is the fallback, and the failure flags are cleared.
                Renrano.Utility.Debug.Logger.Default.Out(e.ToString());

                if(!Renrano.DesignConverter.CR5000.PCB.Utility.ExceptionTool.ShowConverterErrorMessage(e))
                {
                    Renrano.Utility.Dialog.MessageDialog.Show(System.Renrano_.Message((System.LM.Message)569), Renrano.Utility.Dialog.MessageDialog.CaptionType.Error);
                }
                FailedMessageList.Instance.ReSetFlgs();
            }
        }

        /// <summary>
        /// Saving is allowed only on the preview page and only if the file has at least one
        /// footprint.
        /// </summary>
        private bool CanExecuteSaveCommand()
        {
            return this.CurrentPanel == this.PreviewPane && this.reader_ftf.FootPrintNames.Any();
        }
        #endregion

        #region CancelCommand

        private RelayCommand cancelCommand;

        /// <summary>
        /// Gets the CancelCommand.
        /// </summary>
        public RelayCommand CancelCommand
            => this.cancelCommand
                ?? (this.cancelCommand = new RelayCommand(
                                      ExecuteCancelCommand));
        /// <summary>
        /// Asks the view to close by sending the "ConverterViewClose" message. Whatever receives
        /// that message does the closing.
        /// </summary>
        private void ExecuteCancelCommand()
        {
            Renrano.Utility.Wpf.Messenger.Default.Send(new Renrano.Utility.Wpf.GenericMessage<string>(this, "ConverterViewClose"));
        }
        #endregion

        #region OpenPcfBuildLibraryConvertCommand

        private RelayCommand openPcfConvertCommand;

        /// <summary>
        /// Gets the OpenPcfConvertCommand.
        /// </summary>
        public RelayCommand OpenPcfConvertCommand
            => this.openPcfConvertCommand
                ?? (this.openPcfConvertCommand = new RelayCommand(
                                      ExecuteOpenPcfConvertCommand,
                                      CanExecuteOpenPcfConvertCommand));

        /// <summary>
        /// Sends "PcfConverter" over the messenger. Only allowed while the preview page is shown.
        /// </summary>
        private void ExecuteOpenPcfConvertCommand()
        {
            Renrano.Utility.Wpf.Messenger.Default.Send(new Renrano.Utility.Wpf.GenericMessage<string>(this, "PcfConverter"));
        }

        bool CanExecuteOpenPcfConvertCommand()
        {
            if(this.CurrentPanel == this.PreviewPane)
            {
                return true;
            }
            return false;
        }
        #endregion

        #region NextCommand

        private RelayCommand nextCommand;

        /// <summary>
        /// Gets the NextCommand.
        /// </summary>
        public RelayCommand NextCommand => this.nextCommand
            ?? (this.nextCommand = new RelayCommand(ExecuteNextCommand, CanExecuteNextCommand));

        /// <summary>
        /// The preview data is rebuilt before the page switch, so the preview opens on the current
        /// assignments and options.
        /// </summary>
        private void ExecuteNextCommand()
        {
            RefreshPreview();
            this.CurrentPanel = this.PreviewPane;
        }

        /// <summary>
        /// Not allowed from the preview page or when no file path is set.
        /// </summary>
        bool CanExecuteNextCommand()
        {
            if (this.CurrentPanel == this.PreviewPane)
            {
                return false;
            }
            if (this.Path.IsEmpty())
            {
                return false;
            }
            return true;
        }
        #endregion

        #region BackCommand

        private RelayCommand backCommand;

        /// <summary>
        /// Gets the BackCommand.
        /// </summary>
        public RelayCommand BackCommand => this.backCommand
            ?? (this.backCommand = new RelayCommand(ExecuteBackCommand, CanExecuteBackCommand));

        /// <summary>
        /// Goes back to the layer page. The assignments and preview data are kept as they are.
        /// </summary>
        private void ExecuteBackCommand()
        {
            this.CurrentPanel = this;
        }

        bool CanExecuteBackCommand()
        {
            if(this.CurrentPanel != this)
            {
                return true;
            }
            return false;
        }
        #endregion

        #region RefreshPreviewCommand

        private RelayCommand refreshPreviewCommand;

        /// <summary>
        /// Gets the RefreshPreviewCommand.
        /// </summary>
        public RelayCommand RefreshPreviewCommand => this.refreshPreviewCommand
            ?? (this.refreshPreviewCommand = new RelayCommand(ExecuteRefreshPreviewCommand));

        /// <summary>
        /// Only sends "RefreshPreview". The preview data is rebuilt by RefreshPreview, which runs
        /// through NextCommand.
        /// </summary>
        private void ExecuteRefreshPreviewCommand()
        {
            Renrano.Utility.Wpf.Messenger.Default.Send(new Renrano.Utility.Wpf.GenericMessage<string>(this, "RefreshPreview"));
        }
        #endregion

        #region OpenTextTransferSettingDialogCommand

        private RelayCommand openTextSettingDialogCommand;

        /// <summary>
        /// Gets the OpenTextSettingDialogCommand.
        /// </summary>
        public RelayCommand OpenTextSettingDialogCommand
            => this.openTextSettingDialogCommand
                ?? (this.openTextSettingDialogCommand = new RelayCommand(ExecuteOpenTextSettingDialogCommand, CanExecuteOpenTextSettingDialogCommand));

        /// <summary>
        /// Opens the text settings dialog modally. Its result is ignored.
        /// </summary>
        private void ExecuteOpenTextSettingDialogCommand()
        {
            using (var dialog = new DesignConverter.CR5000.UI.PCBTextDialog())
            {
                dialog.ShowDialog();
            }
        }

        private bool CanExecuteOpenTextSettingDialogCommand()
        {
            if (this.CR5000LayerNames.Any() && this.reader_ftf.FootPrintNames.Any())
            {
                return true;
            }
            return false;
        }
        #endregion

        /// <summary>
        /// Turns the current assignments into the layer lookup used when the parsed data is
        /// converted, and resets the preview selection. It does nothing when no file is loaded.
        /// </summary>
        void RefreshPreview()
        {
            if (this.reader_ftf == null)
            {
                return;
            }

            // Both shared layer tables are emptied, so only the mappings set below remain in
            // FootprintLayer.
            EnvDatas.LayerList.FootprintLayer.Clear();
            EnvDatas.LayerList.PCBLayer.Clear();

            // The page options are copied into EnvDatas before the parsed data is converted by
            // ToObjects.
            EnvDatas.IsGetReference = this.IsPartNameToReference;
            EnvDatas.FontName = this.SelectedFontName;

            foreach (var item in this.reader_ftf.ParsecData_without_footprints)
            {
                item.ToObjects();
            }

            foreach (var items in AssignLayers.Tap())
            {
                // Looks up the target layer by number and name in the shared layer setting.
                var layer = EnvDatas.PCBEnviroment.LayerSetting.GetLayer(items.LayerNo, items.LayerName);

                // A row with layer number -1 and the name "電気情報" gets a new ElectricLayer with
                // SharedNo -1 in place of the looked-up layer.
                if (items.LayerNo == -1 && items.LayerName == "電気情報")
                {
                    layer = new Renrano.Data.PCB.ElectricLayer() { SharedNo = -1 };
                }
                // Sets the layer number on the table before this row's names are mapped.
                EnvDatas.LayerList.FootprintLayer.SetLayerNumber = items.LayerNo;
                foreach (var target in items.AssignLayers)
                {
                    // Each source name assigned to the row is mapped to that row's layer. A name
                    // is kept once in the table, and a later row would overwrite it. The explicit
                    // cast throws InvalidCastException if the layer is not an EditableLayer.
                    EnvDatas.LayerList.FootprintLayer[target.ViewName] = (Renrano.Data.PCB.EditableLayer)layer;
                }

            }

            // Publishes a cloned copy of the layer stack, so later changes to the shared setting
            // do not reach the bound value.
            this.LayerStack = EnvDatas.PCBEnviroment.LayerSetting.Clone<Renrano.Data.PCB.LayerStack>();
            // Clears the preview selection so that nothing stays selected from the data before the
            // refresh.
            this.PreviewPane.SelectedFootPrintName = null;
        }
    }
}
