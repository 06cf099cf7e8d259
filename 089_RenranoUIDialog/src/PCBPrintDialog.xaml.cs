/*
 * Shows a print preview of PCB data and prints it, keeping the printer settings in a view model
 * that is saved to and restored from the application configuration. The constructor loads the
 * saved settings, has the print manager build one sheet per layer setting, and then subscribes to
 * view-model changes. Each relevant property change queues a Refresh, which copies the selected
 * sheet into the preview panel. Printing builds a separate preview control from the enabled
 * sheets. Sheets are looked up by position, so _viewModel.LayerSettings and the manager's sheets
 * must stay in the same order.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Text;
using Renrano.Utility.Dialog;

namespace Renrano.UI.Dialog
{
    using System.Windows;
    using Renrano.Utility.Print.NET20;
    using Renrano.UserControlLibrary;
    using Renrano.UserControlLibrary.Resources.CustomWindow;
    using Renrano.Data.PCB;
    using Renrano.Utility;
    using Renrano.Interface.Manager;
    using System.Linq;
    using Renrano.Data;
    using Renrano.Interface.UI;
    using Renrano.Utility.Collection;
    using Renrano.Interface.UI.Dialog;
    using Renrano.Interface.UI.Dialog.Type;
    using Renrano.Interface.UserControlLibrary.Type;
    using static System.Renrano_;
    using Renrano.Type;
    using System.Windows.Threading;
    using Renrano.Utility.Builder;
    using Renrano.Data.Serialize.Config;
    using static Renrano.Interface.RenranoModule;
    using Renrano.Utility.Print;
    using Renrano.Utility.Extension;
    using static Renrano.Data.IO.Parts;

    /// <summary>
    /// PcbPrintDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class PCBPrintDialog : RenranoWindow, Interface.UI.Dialog.IPCBPrintDialog
    {
        #region フィールド

        /// <summary>
        /// Panel shown inside ctlPreviewWrapper. Refresh(long) fills it from the selected sheet,
        /// and OnPrint reuses its Environments for the real print.
        /// </summary>
        private Renrano.UserControlLibrary.PCBPrintPreviewPanel _printPreviewBuffer;

        /// <summary>印刷の管理を行うクラス</summary>
        private Interface.Manager.IPCBPrintManager _printManager;

        /// <summary>
        /// Bound as DataContext. DeSerializeViewModel and _event_import replace the instance, so
        /// the handler and DataContext must be attached to each new one.
        /// </summary>
        private PrintSettingsViewModel _viewModel;

        /// <summary>印刷プレビューを再描写させる為のUID</summary> 
        private long _uidForRefresh = 0;

        /// <summary>
        /// Source of the edit type, project, environment, data manager and document name used to
        /// build sheets.
        /// </summary>
        private Renrano.Interface.Manager.IPCBDataCore vmDataCoreParent;

        /// <summary>
        /// Makes the area calculation in Refresh(long) run once. _event_import sets it back to true
        /// so the next refresh recalculates it.
        /// </summary>
        private bool _isCalculateDuArea = true;

        /// <summary>
        /// String-table ids of property names whose change always triggers a refresh.
        /// </summary>
        private static readonly int[] _refreshPropertyNameIds =
        {
            124259, 124249, 124268, 124278, 124294, 124334, 124322, 124342, 124362, 124382,
            124390, 124409, 123912, 123921, 123943, 123965, 123979, 123993, 124011, 124029,
            124047, 124115, 124156, 124310, 124222, 124090
        };

        /// <summary>
        /// String-table ids of property names that trigger a refresh only when FitType is
        /// PaperSpecifiedFit.
        /// </summary>
        private static readonly int[] _scaleFitPropertyNameIds = { 124370, 125715, 125732 };
        #endregion

        #region プロパティ
        #region プレビューモード

        /// <summary>
        /// Print mode passed to the preview panel and print control. In Special mode OnPrint prints
        /// only the selected sheet instead of every enabled one.
        /// </summary>
        protected virtual PCBPrintPreviewControlPrintMode Mode => PCBPrintPreviewControlPrintMode.Print;

        #endregion

        /// <summary>
        /// Explicit IDialog implementation that forwards to the Window's own DialogResult.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get => base.DialogResult;
            set => base.DialogResult = value;
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// Order matters here. The controls must exist before ctlPreviewWrapper is used, and
        /// _printManager must be set before the panel reads its Environments. DeSerializeViewModel
        /// uses both fields. The event handlers are attached only after _initialize, so setting
        /// LayerSettings during construction does not reach the handler.
        /// </summary>
        public PCBPrintDialog(IPCBDataCore parent, IPCBPrintManager pm)
        {
            //Window 初期化
            InitializeComponent();
            //Viewモデル生成
            this.vmDataCoreParent = parent;
            this._printManager = pm;
            // The panel starts with the manager's environment; Refresh(long) later replaces it
            // with a clone.
            _printPreviewBuffer = new Renrano.UserControlLibrary.PCBPrintPreviewPanel(Mode)
            {
                Environments = _printManager.Environments
            };
            this.ctlPreviewWrapper.Content = _printPreviewBuffer;

            DeSerializeViewModel();
            this.DataContext = _viewModel;
            this._viewModel.EditType = parent.EditType;
            // Marge is enabled only for PCB editing. Reference and option drawing are enabled for
            // PCB or Panel editing.
            this._viewModel.IsEnabledMarge = parent.EditType == EditType.PCB;
            this._viewModel.IsEnabledDrawReference = parent.EditType.EqualsAny(EditType.PCB, EditType.Panel);
            this._viewModel.IsEnabledDrawOption = parent.EditType.EqualsAny(EditType.PCB, EditType.Panel);

            _viewModel.Setting_Variation(vmDataCoreParent.ParentProject);
            _initialize();
            _initialize_event();

            Refresh();
        }
        #endregion

        #region メソッド
        /// <summary>
        /// Clears all sheets and rebuilds them, adding each sheet in the same order as its setting
        /// in the list, so a setting's index in LayerSettings is also its sheet index for GetSheet.
        /// </summary>
        private void _initialize()
        {
            _printManager.ClearSheet();
            QuickCheckBox.Dispose(StringTable.GetString(124190));
            QuickCheckBox.Dispose("RenranoWindow._load_print_setting");

            var settings = new List<ExportLayerSetting>();

            // View mode produces a single enabled sheet named after the document. It uses the
            // environment's current flip and its currently visible layers.
            if (_viewModel.IsViewMode)
            {
                ExportLayerSetting setting = new ExportLayerSetting { Name = vmDataCoreParent.DoucmentName, IsEnable = true };
                setting.SetFlipXY(_printManager.Environments.FlipX,
                    _printManager.Environments.FlipY);
                setting.ExportLayers = new RaiseEventList<LayerSet>(_printManager.Environments.LayerSetting.GetVisibleLayers());
                _printManager.AddSheet(setting.Name, vmDataCoreParent.DataManager, setting, vmDataCoreParent);
                settings.Add(setting);
            }
            else
            {

                // Otherwise one sheet is added per configured export setting, disabled ones
                // included, so indices stay aligned. IsEnable is carried over and decides later
                // whether the sheet prints.
                foreach (var config in vmDataCoreParent.Environment.PCBExportSetting.ExportLayerSettings)
                {
                    var exportLayers = new RaiseEventList<LayerSet>();
                    foreach (var item in config.ExportLayers)
                    {
                        // Only layers the config reports as exported are copied, each into a new
                        // LayerSet object.
                        if (config.IsExportLayer(item.LayerNo, item.LayerType, item.InnerLayerType))
                        {
                            exportLayers.Add(new LayerSet { LayerNo = item.LayerNo, LayerType = item.LayerType, InnerLayerType = item.InnerLayerType });
                        }
                    }
                    var setting = new ExportLayerSetting
                    {
                        Name = config.Name,
                        IsEnable = config.IsEnable,
                        FlipType = config.FlipType,
                        ExportLayers = new RaiseEventList<LayerSet>(exportLayers)
                    };
                    _printManager.AddSheet(setting.Name, vmDataCoreParent.DataManager, setting, vmDataCoreParent);
                    settings.Add(setting);
                }
            }
            // Publishes the settings array whose order matches the sheets just added.
            _viewModel.LayerSettings = settings.ToArray();
            Refresh();
            PrinterUtility.CacheClearKeepAlive();
        }

        /// <summary>
        /// Loaded queues one more refresh after the window is shown. The PropertyChanged
        /// subscription routes settings changes to the preview.
        /// </summary>
        private void _initialize_event()
        {
            this.Loaded += this._print_dialog_loaded;
            this._viewModel.PropertyChanged += this._view_model_property_changed;
        }

        private void _print_dialog_loaded(object sender, RoutedEventArgs e)
        {
            this.Refresh();
        }

        /// <summary>
        /// Resolves each id through the string table and compares the result with the name,
        /// stopping at the first match.
        /// </summary>
        private static bool _is_property_name_of(string propertyName, int[] ids)
        {
            return ids.Any(id => propertyName == StringTable.GetString(id));
        }

        private void _view_model_property_changed(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Changes raised by a preview panel are ignored.
            if (sender is Renrano.UserControlLibrary.AbstractPrintPreviewPanel) return;

            // The settings are reset for the selected print queue first. Unless the name equals
            // one of the literal case labels, it then reaches the default branch, and because the
            // same id is in _refreshPropertyNameIds a refresh follows.
            if (e.PropertyName == StringTable.GetString(124222))
            {
                _viewModel.ResetSetting(_viewModel.SelectedPrintQueue_FullName, true);
            }

            switch (e.PropertyName)
            {
                // A null property name does nothing here.
                case null: return;
                // Switching view mode rebuilds all sheets; _initialize queues its own refresh.
                case "IsViewMode":
                    _initialize();
                    return;
                case "SelectedLayerSetting":
                case "IsCheckedRefLeftBottom":
                case "IsCheckedLayerCombine":
                case "IsFitZoom":
                    Refresh();
                    return;
                // Setting mode and normal mode each set their own window title and OK button text.
                case "IsSettingMode":
                    if (_viewModel.IsSettingMode)
                    {
                        this.Title = LM.GetResource((LM.String)917);
                        this.ctlOk.Content = LM.GetResource((LM.String)293);
                    }
                    else
                    {
                        this.Title = LM.GetResource((LM.String)744);
                        this.ctlOk.Content = LM.GetResource((LM.String)744);
                    }
                    return;
                default:
                    // Names in neither id list are ignored.
                    if (_is_property_name_of(e.PropertyName, _refreshPropertyNameIds))
                    {
                        Refresh();
                    }
                    else if (_is_property_name_of(e.PropertyName, _scaleFitPropertyNameIds))
                    {
                        // The scale-fit properties only affect the preview when the fit type is
                        // paper-specified.
                        if (_viewModel.FitType == PrinterSettingData.PrintFitType.PaperSpecifiedFit)
                        {
                            Refresh();
                        }
                    }
                    return;
            }
        }

        /// <summary>
        /// Queues Refresh(long) at Input priority with a new id, so only the latest request does
        /// any work. Example: three quick calls queue ids 1, 2 and 3; when they run, 1 and 2 see
        /// _uidForRefresh equal to 3 and return, and only 3 updates the preview.
        /// </summary>
        public void Refresh()
        {
            Dispatcher.BeginInvoke(new Action<long>(this.Refresh), DispatcherPriority.Input, ++this._uidForRefresh);
        }

        /// <summary>
        /// 選択されたプリンタ、用紙、向きを反映する
        /// </summary>
        public void Refresh(long uid_refresh)
        {
            // A newer request has been queued since this one, so this one is stale.
            if (uid_refresh != this._uidForRefresh)
            {
                return;
            }
            var exportSetting = _viewModel.SelectedLayerSetting;
            if (exportSetting != null)
            {
                var manager = _viewModel;
                // The sheet is found by the selected setting's position in LayerSettings, which
                // relies on the ordering kept by _initialize.
                var sheet = _printManager.GetSheet(Array.IndexOf(_viewModel.LayerSettings, _viewModel.SelectedLayerSetting));
                if (sheet != null)
                {
                    // The two areas are built together from the first sheet that reaches this
                    // point: one for normal printing and one for view mode.
                    if (_isCalculateDuArea)
                    {
                        _isCalculateDuArea = false;
                        var (du_max_area_builder, du_max_area_builder_for_view_mode) = _calc_du_area(sheet.Type4, sheet.Type2, _printManager.Environments.PCBDesignSetting, vmDataCoreParent.Environment.PCBExportSetting);
                        manager.PrintTargetDuArea = du_max_area_builder.Build();
                        manager.PrintTargetDuAreaIsViewMode = du_max_area_builder_for_view_mode.Build();
                    }
                    // Both branches clone the environment, so flip and layer changes on the
                    // preview do not alter the manager's environment.
                    if (manager.IsViewMode)
                    {
                        _printPreviewBuffer.PrintTargetDuArea = manager.PrintTargetDuAreaIsViewMode;
                        _printPreviewBuffer.Environments = _printManager.Environments.Clone() as PCBEnvironment;
                    }
                    else
                    {
                        // Outside view mode the flip comes from the sheet's export setting, and
                        // layer flipping is turned off.
                        _printPreviewBuffer.PrintTargetDuArea = manager.PrintTargetDuArea;
                        _printPreviewBuffer.Environments = _printManager.Environments.Clone() as PCBEnvironment;
                        _printPreviewBuffer.Environments.FlipX = sheet.Type3.GetFlipX();
                        _printPreviewBuffer.Environments.FlipY = sheet.Type3.GetFlipY();
                        _printPreviewBuffer.Environments.FlipLayer = false;
                    }
                    // On the cloned environment, only the sheet's export layers are made visible.
                    _printPreviewBuffer.Environments.LayerSetting.SetVisibleLayers(sheet.Type3.ExportLayers);
                    _printPreviewBuffer.PrinterSettingData = manager;
                    // Title and Info both take the sheet name.
                    _printPreviewBuffer.Title = sheet.Type1;
                    _printPreviewBuffer.DataManager = sheet.Type2;
                    _printPreviewBuffer.LayerSetting = sheet.Type3;
                    _printPreviewBuffer.core = sheet.Type4;
                    _printPreviewBuffer.Info = sheet.Type1;
                    _printPreviewBuffer.Refresh();
                }
            }
        }

        /// <summary>
        /// Returns the normal and view-mode area builders from PCBPrintPreviewControl.CalcDuArea
        /// for the given data, design setting and export setting.
        /// </summary>
        private (MaximalAreaBuilder max_area_builder, MaximalAreaBuilder max_area_builder_for_view_mode) _calc_du_area(IPCBDataCore pcb, PCBObjects targets, PCBDesignSetting setting, PCBExportSetting export_setting)
        {
            return PCBPrintPreviewControl.CalcDuArea(pcb, targets, setting, export_setting);
        }

        /// <summary>
        /// Holding Shift while cancelling saves the current settings; otherwise they are not saved.
        /// </summary>
        public override bool DoCancel()
        {
            if (KeyState.Instance.IsShiftKeyDown)
            {
                this.SerializeViewModel();
            }
            return base.DoCancel();
        }


        /// <summary>
        /// Printing goes through _print_button_click, so this override does nothing and returns
        /// false.
        /// </summary>
        public override bool DoOk()
        {
            return false;
        }

        /// <summary>
        /// OK is enabled only while the selected print queue name resolves to printer information.
        /// </summary>
        public override bool CanExecuteOk => PrinterInfoManager.At(_viewModel.SelectedPrintQueue_FullName) != null;


        /// <summary>
        /// The check-box entries are disposed before the base closing logic runs, and the banner
        /// afterwards.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            QuickCheckBox.Dispose("RenranoWindow.PrintDialog_UnLoaded");
            QuickCheckBox.Dispose("RenranoWindow.OnProcess");

            base.OnClosing(e);
            this.ctlBunner.SafeDispose();
        }

        /// <summary>
        /// Prints through a temporary preview control. The selected sheet has to exist even when
        /// every enabled sheet would be printed.
        /// </summary>
        public void OnPrint()
        {
            var model = this._viewModel;

            var sheet = _printManager.GetSheet(Array.IndexOf(_viewModel.LayerSettings, _viewModel.SelectedLayerSetting));

            if (sheet == null)
            {
                MessageDialog.Show(LM.GetResource((LM.Message)8), MessageDialog_CaptionType.Information);
                return;
            }
            // The using block disposes the control after printing or after the empty-data message.
            using (var preview_control = new PCBPrintPreviewControl(Mode))
            {
                //描画対象となるデータを取得する
                if (_viewModel.IsViewMode)
                {
                    preview_control.PrintTargetDuArea = _viewModel.PrintTargetDuAreaIsViewMode;
                }
                else
                {
                    preview_control.PrintTargetDuArea = _viewModel.PrintTargetDuArea;
                }
                preview_control.DocumentName = sheet.Type4.DoucmentName;
                // Takes the environment from the last Refresh(long), including the sheet's flip
                // settings.
                preview_control.Environments = _printPreviewBuffer.Environments;
                preview_control.PrinterSettingData = model;
                preview_control.DataManager.Clear();
                preview_control.Info = sheet.Type1;

                // dataIndex counts only the entries actually added. Example: LayerSettings enabled
                // as [true, false, true] gives entries 0 and 1, taken from sheets 0 and 2.
                int dataIndex = 0;
                if (Mode == PCBPrintPreviewControlPrintMode.Special)
                {
                    preview_control.DataManager[dataIndex++] = new Pair<string, PCBObjects, ExportLayerSetting, IPCBDataCore>(
                    sheet.Type1, sheet.Type2, sheet.Type3, sheet.Type4);
                }
                else
                {
                    for (int index = 0; index < _viewModel.LayerSettings.Length; index++)
                    {
                        if (_viewModel.LayerSettings[index].IsEnable)
                        {
                            preview_control.DataManager[dataIndex++] = new Pair<string, PCBObjects, ExportLayerSetting, IPCBDataCore>(
                        _printManager.GetSheet(index).Type1, _printManager.GetSheet(index).Type2, _printManager.GetSheet(index).Type3, _printManager.GetSheet(index).Type4);
                        }
                    }
                }
                // Nothing is printed when no sheet qualified; the same message as a missing sheet
                // is shown instead.
                if (preview_control.DataManager.Any())
                {
                    preview_control.Print();
                    // Raises a CommitUsingSetting change on the view model after printing.
                    _viewModel.OnPropertyChanged("CommitUsingSetting");
                    MessageDialog.Show(Renrano_.Message((LM.Message)445), MessageDialog_CaptionType.OK);
                }
                else
                {
                    MessageDialog.Show(LM.GetResource((LM.Message)8), MessageDialog_CaptionType.Information);
                }
            }
        }

        /// <summary>
        /// Builds a new view model from the configuration. When no saved data exists,
        /// ResetSetting(null, false) applies defaults; otherwise the saved data is copied in and
        /// the printer is set up. The handler is not attached here.
        /// </summary>
        internal void DeSerializeViewModel()
        {
            var printerSettingData = AbstractConfig.PrintDialog.PCBPrinterSettingData;

            _viewModel = new PrintSettingsViewModel(_printManager);
            _viewModel.Setting_Variation(vmDataCoreParent.ParentProject);
            switch (printerSettingData)
            {
                case null:
                    _viewModel.ResetSetting(null, false);
                    break;
                default:
                    PrinterSettingData.CopyTo_AndSetupSetting(printerSettingData, this._viewModel);
                    break;
            }
        }

        /// <summary>
        /// The dev-mode data is updated before copying so the stored copy matches the current
        /// printer settings. A new PrinterSettingData object replaces the one in the configuration.
        /// </summary>
        internal void SerializeViewModel()
        {
            PrintDialogConfig printConfig = AbstractConfig.PrintDialog;
            PrinterSettingData data = new PrinterSettingData();
            this._viewModel.UpdatePropeties2RowDevMode();
            PrinterSettingData.CopyTo(this._viewModel, data);
            printConfig.PCBPrinterSettingData = data;
        }

        /// <summary>
        /// Users without PCB print authorization only get a message. In setting mode printing
        /// starts at once; otherwise the user must confirm with OK. In both cases the settings are
        /// saved before printing.
        /// </summary>
        private void _print_button_click(object sender, RoutedEventArgs e)
        {
            if (AuthIO.IsUserAuth(AuthKindAtUserType.Pcb_Print) == false)
            {
                MessageDialog.Show(Renrano_.Message((LM.Message)63), MessageDialog_CaptionType.Information);
            }
            else
            {
                if (this._viewModel.IsSettingMode)
                {
                    SerializeViewModel();
                    OnPrint();
                }
                else
                {
                    if (MessageDialog.Show(LM.GetResource((LM.Message)18), MessageDialog_CaptionType.Question, MessageBoxButton.OKCancel) == MessageBoxResult.OK)
                    {
                        SerializeViewModel();
                        OnPrint();
                    }
                }
            }

        }

        private void _cancel_button_click(object sender, RoutedEventArgs e)
        {
            this.DoCancel();
        }

        /// <summary>
        /// A null import result means nothing was loaded and leaves the dialog unchanged. Any
        /// exception is caught and shown as a message.
        /// </summary>
        private void _event_import()
        {
            try
            {
                var imp = new ModelImporter<ExportPcbPrintSetting>(FileDialog.CreateOpenExportSettingPcbPrintFileDialog);
                var qes = imp.Import();
                switch (qes)
                {
                    case null: return;
                    default:
                        #region set viewModel
                        // A fresh view model replaces the current one. The old one keeps its
                        // handler but is no longer used as DataContext once the last line of this
                        // branch runs.
                        this._viewModel = new PrintSettingsViewModel(_printManager);
                        this._viewModel.PropertyChanged += this._view_model_property_changed;
                        this._viewModel.Setting_Variation(vmDataCoreParent.ParentProject);
                        //同じlayerNameでセットアップを分けているPrinterに対応するため、先に用紙設定等を反映しておく
                        PrinterSettingData.CopyTo_AndSetupSetting(qes.ExportPcbPrinterSettingData.PrinterSettingData, this._viewModel);
                        // Page size name, color and orientation are applied after the copy so they
                        // override it.
                        this._viewModel.SelectedPageMediaSize.Name = qes.ExportPcbPrinterSettingData.SelectedPageMediaSizeName;
                        this._viewModel.OutputColor = qes.ExportPcbPrinterSettingData.PrinterSettingData.OutputColor;
                        this._viewModel.PageOrientation = qes.ExportPcbPrinterSettingData.PrinterSettingData.PageOrientation;
                        // The imported settings may change the printed area, so it is calculated
                        // again on the next refresh.
                        _isCalculateDuArea = true;
                        // Sheets are rebuilt first, then each setting is enabled only if its name
                        // is in the imported list; duplicate names are all enabled.
                        _initialize();
                        foreach (ExportLayerSetting item in this._viewModel.LayerSettings)
                        {
                            item.IsEnable = qes.ExportPcbPrinterSettingData.ExportLayerNames.Contains(item.Name);
                        }
                        #endregion
                        this._viewModel.PropertyChanged += this._view_model_property_changed;//_initializeの後にセットしないと反映されない場合があるため
                        this.Refresh();
                        // The new view model becomes the DataContext after refresh is queued,
                        // moving the bindings to it.
                        this.DataContext = this._viewModel;
                        UIDialog.MessageDialog_Show(LM.GetResource((LM.Message)695), MessageDialog_CaptionType.OK);
                        break;
                }
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        /// <summary>
        /// Packs the current PCB export setting, the view model, the page size name and the names
        /// of the enabled layer settings into one object and exports it through a save dialog. Any
        /// result other than false shows the success message. Exceptions are caught and shown as a
        /// message.
        /// </summary>
        private void _event_export()
        {
            try
            {
                var qes = new ExportPcbPrintSetting(this.vmDataCoreParent.Environment.PCBExportSetting, new ExportPcbPrinterSettingData());
                var psed = qes.ExportPcbPrinterSettingData;
                psed.PrinterSettingData = this._viewModel;

                qes.ExportPcbPrinterSettingData.SelectedPageMediaSizeName = this._viewModel.SelectedPageMediaSize.Name;
                // Only enabled settings are listed; import matches them back by name.
                qes.ExportPcbPrinterSettingData.ExportLayerNames = this._viewModel.LayerSettings.Where(x => x.IsEnable).Select(x => x.Name).ToArray();

                var exp = new ModelExporter<ExportPcbPrintSetting>(FileDialog.CreateSaveExportSettingPcbPrintFileDialog);
                switch (exp.Export(qes))
                {
                    default:
                        UIDialog.MessageDialog_Show(LM.GetResource((LM.Message)567), MessageDialog_CaptionType.OK);
                        break;
                    case false: break;
                }
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }
        private void ctlImport_Click(object sender, RoutedEventArgs e)
        {
            this._event_import();
        }

        private void ctlExport_Click(object sender, RoutedEventArgs e)
        {
            this._event_export();
        }
        #endregion
    }
}
