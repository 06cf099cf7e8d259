namespace Renrano.UI.Dialog {
    using Renrano.Data;
    using static Renrano.Data.IO.Parts;
    using Renrano.Data.PCB;
    using Renrano.Data.Serialize.Config;
    using Renrano.Interface.Manager;
    using Renrano.Interface.UI;
    using Renrano.Interface.UI.Dialog;
    using Renrano.Interface.UI.Dialog.Type;
    using Renrano.Interface.UserControlLibrary.Type;
    using Renrano.Resources;
    using Renrano.Type;
    using Renrano.UserControlLibrary;
    using Renrano.UserControlLibrary.Resources.CustomWindow;
    using Renrano.Utility;
    using Renrano.Utility.Extension;
    using Renrano.Utility.Print;
    using Renrano.Utility.Print.NET20;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.Serialization.Formatters;
    using System.Text;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    
    
    /// <summary>
    /// PCBDrillPrintDialog
    /// </summary>
    public class PCBPrintDrillChartDialog : RenranoWindow, IPCBPrintDrillChartDialog, System.Windows.Markup.IComponentConnector {
        
        private PCBPrintPreviewPanel panel;
        
        private IPCBPrintManager pc;
        
        private PrintSettingsViewModel2 vm;
        
        private long uidRefresh;
        
        private IPCBDataCore parentProject;
        
        #pragma warning disable 1591

        internal System.Windows.Controls.ContentControl ctlPreviewWrapper;

        internal System.Windows.Controls.Button ctlOk;

        internal System.Windows.Controls.Button ctlCancel;
        
        internal Renrano.UserControlLibrary.MiniBunnerControl ctlBunner;

        private bool _contentLoaded;

        #pragma warning restore 1591

        protected virtual PCBPrintPreviewControlPrintMode Mode {
            get {
                return PCBPrintPreviewControlPrintMode.SingleNcChart;
            }
        }

        private List<ExportLayerSetting> layerSettings = new List<ExportLayerSetting>();

        public PCBPrintDrillChartDialog(IPCBDataCore parent, List<NotifyPair<string, PCBObjects>> drill_charts, IPCBPrintManager pm) {
            this.InitializeComponent();
            var charts = new List<PrintChartItem>();
            foreach (NotifyPair<string, PCBObjects> drill_chart in drill_charts)
            {
                charts.Add(
                    new PrintChartItem()
                    {
                        Name = drill_chart.Type1,
                        PcbObjects = drill_chart.Type2,
                        IsPrint = true,
                    }
                );
            }
            
            this.parentProject = parent;
            this.pc = pm;
            this.pc.Environments.FlipX = this.parentProject.Environment.NCDrillChartSetting.GetFlipX();
            this.pc.Environments.FlipY = this.parentProject.Environment.NCDrillChartSetting.GetFlipY();
            this.panel = new PCBPrintPreviewPanel(this.Mode) {
                Environments = this.pc.Environments,
            };
            this.ctlPreviewWrapper.Content = this.panel;
            this.ctlOk.IsEnabled = charts.Any();
            this.DeSerializeViewModel();
            this.DataContext = this.vm;
            this.vm.DrillCharts = charts.ToArray();
            this._initialize_event();
            this._initialize();
            this.Refresh();
        }
        
        private void _initialize() {
            this.pc.ClearSheet();
            this.layerSettings.Clear();
            QuickCheckBox.Dispose(StringTable.GetString(125856));
            QuickCheckBox.Dispose(StringTable.GetString(125872));
            foreach (PrintChartItem info in this.vm.DrillCharts) {
                var layerSetting = new ExportLayerSetting() {
                    Name = info.Name,
                };
                this.pc.AddSheet(layerSetting.Name, info.PcbObjects, layerSetting, this.parentProject);
            }

            PrinterUtility.CacheClearKeepAlive();
        }
        
        private void _initialize_event() {
            this.Loaded += this._print_dialog_loaded;
            this.vm.PropertyChanged += this._view_model_property_changed;
        }
        
        private void _print_dialog_loaded(object sender, RoutedEventArgs e) {
            this.Refresh();
        }
        
        private void _view_model_property_changed(object sender, PropertyChangedEventArgs e) {
            if (sender is AbstractPrintPreviewPanel) {
                return;
            }

            if (e.PropertyName == StringTable.GetString(125888)) {
                this.vm.ResetSetting(this.vm.SelectedPrintQueue_FullName, true);
            }

            string name = e.PropertyName;
            if (name == StringTable.GetString(125440)
                || name == StringTable.GetString(125452)
                || name == StringTable.GetString(125495)
                || name == StringTable.GetString(125924)
                || name == StringTable.GetString(125940)
                || name == StringTable.GetString(125480)
                || name == StringTable.GetString(125531)
                || name == StringTable.GetString(125521)
                || name == StringTable.GetString(125888)
                || name == StringTable.GetString(125582)
                || name == StringTable.GetString(125571)
                || name == StringTable.GetString(125588)
                || name == StringTable.GetString(125601)
                || name == StringTable.GetString(125540)) {
                this.Refresh();
            }
            else if (name == StringTable.GetString(125460)) {
                if (this.vm.FitType != PrinterSettingData.PrintFitType.PaperFit) {
                    return;
                }

                this.Refresh();
            }
            else if (name == StringTable.GetString(125513)) {
                if (this.vm.IsSettingMode) {
                    this.Title = LM.GetResource(LM.String.PrintSettings);
                    this.ctlOk.Content = LM.GetResource(LM.String.Save);
                }
                else {
                    this.Title = LM.GetResource(LM.String.Print);
                    this.ctlOk.Content = LM.GetResource(LM.String.Print);
                }
            }
        }

        public void Refresh() {
            this.Dispatcher.BeginInvoke(new Action<long>(this.Refresh), System.Windows.Threading.DispatcherPriority.Input, ++this.uidRefresh);
        }

        /// <summary>
        /// プレビュー化する
        /// </summary>
        public void Refresh(long uid_refresh) {
            if (uid_refresh != this.uidRefresh) {
                return;
            }

            PrintChartItem spec = this.vm.SelectedDrillChart;
            if (spec != null) {
                var psd = this.vm as PrinterSettingData;
                Pair<string, PCBObjects, ExportLayerSetting, IPCBDataCore> sheet = this.pc.GetSheet(Array.IndexOf(this.vm.DrillCharts, this.vm.SelectedDrillChart));
                if (sheet != null) {
                    this.panel.Environments = this.pc.Environments;
                    this.panel.Environments.LayerSetting.SetAllVisible();
                    this.panel.PrinterSettingData = psd;
                    this.panel.Info = sheet.Type1;
                    this.panel.DataManager = sheet.Type2;
                    this.panel.LayerSetting = sheet.Type3;
                    this.panel.Title = sheet.Type1;
                    this.panel.Refresh();
                }
            }

        }

        public override bool DoOk() {
            return false;
        }

        public override bool CanExecuteOk {
            get {
                return PrinterInfoManager.At(this.vm.SelectedPrintQueue_FullName) != null;
            }
        }

        /// <summary>
        /// 終了処理
        /// </summary>
        protected override void OnClosing(CancelEventArgs e) {
            base.OnClosing(e);
            var ls = this.pc.Environments.LayerSetting;
            // 全レイヤ復帰
            var visibles = this.pc.Environments.LayerSetting.GetVisibleLayers();
            ls.SetVisibleLayers(visibles);
            QuickCheckBox.Dispose(StringTable.GetString(125642));
            QuickCheckBox.Dispose(StringTable.GetString(125658));
            this.ctlBunner.SafeDispose();
        }

        /// <summary>
        /// 印刷と結果表示
        /// </summary>
        public void OnPrint() {
            var psd = this.vm as PrinterSettingData;
            Pair<string, PCBObjects, ExportLayerSetting, IPCBDataCore> sheet = this.pc.GetSheet(Array.IndexOf(this.vm.DrillCharts, this.vm.SelectedDrillChart));
            if (sheet == null) {
                return;
            }

            using (var dialog = new PCBPrintPreviewControl(this.Mode)) {
                dialog.DocumentName = sheet.Type1;
                dialog.Environments = this.pc.Environments;
                dialog.Info = sheet.Type1;
                dialog.PrinterSettingData = psd;
                dialog.DataManager.Clear();

                int idx = 0;
                for (int i = 0; i < this.vm.DrillCharts.Length; i++) {
                    if (this.vm.DrillCharts[i].IsPrint) {
                        Pair<string, PCBObjects, ExportLayerSetting, IPCBDataCore> s = this.pc.GetSheet(i);
                        s.Type3.SetFlipXY(dialog.Environments.GetFlipX(), dialog.Environments.GetFlipY());
                        dialog.DataManager[idx++] = new Pair<string, PCBObjects, ExportLayerSetting, IPCBDataCore>(s.Type1, s.Type2, s.Type3, s.Type4);
                    }
                }

                if (dialog.DataManager.Count<KeyValuePair<int, Pair<string, PCBObjects, ExportLayerSetting, IPCBDataCore>>>() == 0) {
                    MessageDialog.Show(LM.GetResource(LM.Message.NoPrintTarget), MessageDialog_CaptionType.Information);
                    return;
                }

                dialog.Print();
                MessageDialog.Show(Renrano_.Message(LM.Message.PrintCompleted), MessageDialog_CaptionType.Information);
            }

            return;
        }

        internal void DeSerializeViewModel() {
            PrinterSettingData psd = AbstractConfig.PrintDialog.PCBNCDrillPrinterSettingData;
            this.vm = new PrintSettingsViewModel2(this.pc);
            if (psd != null) {
                PrinterSettingData.CopyTo_AndSetupSetting(psd, this.vm);
            }
            else {
                this.vm.ResetSetting(null, false);
            }
        }

        internal void SerializeViewModel() {
            PrintDialogConfig config = AbstractConfig.PrintDialog;
            var psd = new PrinterSettingData();
            this.vm.UpdatePropeties2RowDevMode();
            PrinterSettingData.CopyTo(this.vm, psd);
            config.PCBNCDrillPrinterSettingData = psd;
        }

        private void _print_button_click(object sender, RoutedEventArgs e) {
            bool? auth = AuthIO.IsUserAuth(AuthKindAtUserType.Pcb_Print);
            if (auth == false) {
                MessageDialog.Show(Renrano_.Message(LM.Message.NoPermission), MessageDialog_CaptionType.Information);
                return;
            }

            if (this.vm.IsSettingMode) {
                this.SerializeViewModel();
                return;
            }

            if (MessageDialog.Show(LM.GetResource(LM.Message.ConfirmPrint), MessageDialog_CaptionType.Question, MessageBoxButton.OKCancel) == MessageBoxResult.OK) {
                this.OnPrint();
                this.SerializeViewModel();
            }
        }

        private void _cancel_button_click(object sender, RoutedEventArgs e) {
            this.DoCancel();
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri(StringTable.GetString(125674), System.UriKind.
                                            Relative);
            
            #line 1 "..\..\..\..\Source\UI\Dialog\PCBDrillChartPrintDialog.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.ctlPreviewWrapper = ((System.Windows.Controls.ContentControl)(target));
            return;
            case 2:
            this.ctlOk = ((System.Windows.Controls.Button)(target));
            
            #line 14 "..\..\..\..\Source\UI\Dialog\PCBDrillChartPrintDialog.xaml"
            this.ctlOk.Click += new System.Windows.RoutedEventHandler(this._print_button_click);
            
            #line default
            #line hidden
            return;
            case 3:
            this.ctlCancel = ((System.Windows.Controls.Button)(target));
            
            #line 21 "..\..\..\..\Source\UI\Dialog\PCBDrillChartPrintDialog.xaml"
            this.ctlCancel.Click += new System.Windows.RoutedEventHandler(this._cancel_button_click);
            
            #line default
            #line hidden
            return;
            case 4:
            this.ctlBunner = ((Renrano.UserControlLibrary.MiniBunnerControl)(target));
            return;
            }
            this._contentLoaded = true;
        }
        
        bool? IDialog.DialogResult {
            get {
                return base.DialogResult;
            }
            set {
                base.DialogResult = value;
            }
        }
    }
}
