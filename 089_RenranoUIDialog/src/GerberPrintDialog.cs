/*
 * Shows a print dialog for Gerber layers: it restores saved printer settings into a view model,
 * lists the print manager's sheets with per-layer visibility, and draws a live preview in a
 * GerberPrintPreviewPanel. Setting changes, list selection and view-mode toggles all go through
 * Refresh(), which posts a numbered request to the dispatcher so that only the newest pending
 * request redraws. OnPrint builds a separate preview control from the same settings, sends only
 * visible layers to the printer and reports the outcome. Settings are written back to
 * configuration only when the dialog is cancelled with Shift held.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing.Printing;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using Renrano.Data;
using Renrano.Data.Gerber;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.UI.Dialog.GerberPrintDialogViewModel;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using Renrano.Utility.Print;
using Renrano.Utility.Print.NET20;
using static System.LM;

namespace Renrano.UI.Dialog {
    /// <summary>
    /// <see cref="IGerberPrintDialog"/>の実装クラスです。
    /// </summary>
    public partial class GerberPrintDialog : RenranoWindow, IGerberPrintDialog {
        #region コンストラクタ

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public GerberPrintDialog(IGerberDataCore parent, IGerberPrintManager pm) {
            InitializeComponent();

            _core = parent;
            _printManager = pm;
            // SetSheets must run before GetSheets is read further down, because the list view
            // shows the collection GetSheets returns.
            _printManager.SetSheets(parent.DataManager.LayerInfoList);

            _preview = new GerberPrintPreviewPanel { Environments = _printManager.Environments };
            ctlPreviewWrapper.Content = _preview;
            
            // The output color choices appear in the order of the resources PrintBlack,
            // PrintBlack_White and PrintRgb.
            var printColorEnum = new ObservableCollection<string> { GetResource(LM.String.PrintBlack), GetResource(LM.String.PrintBlack_White), GetResource(LM.String.PrintRgb) };
            ctlOutputColor.ItemsSource = printColorEnum;

            // The view model must exist before it becomes the DataContext and before
            // InitializeEvent subscribes to its PropertyChanged event.
            DeSerializeViewModel();
            DataContext = viewModel;

            GerberLayerInfoCollection = _printManager.GetSheets();
            ctlListView.ItemsSource = GerberLayerInfoCollection;

            InitializeEvent();
            InitializeBinding();
            // Initalize and the following Refresh each post a refresh request, but only the last
            // one posted does the work.
            Initalize();
            Refresh();
        }

        #endregion

        /// <summary>
        /// Sets layer visibility from the view-mode check box. When it is checked, each sheet
        /// copies the visibility of the layer at the same index in the active document, which needs
        /// that list to have at least as many entries. Otherwise every sheet becomes visible. The
        /// list is locked while view mode is on, the first row is selected, and a redraw is queued.
        /// </summary>
        private void Initalize() {
            if (ctlIsViewMode.IsChecked == true) {
                for(int i = 0; i < GerberLayerInfoCollection.Count; ++i) GerberLayerInfoCollection[i].IsVisible = _core.ActiveDocument.DataCore.DataManager.LayerInfoList[i].IsVisible;
            } else {
                foreach (var info in GerberLayerInfoCollection) info.IsVisible = true;
            }

            // IsChecked is a nullable bool, so an indeterminate state counts as not checked and
            // leaves the list enabled.
            ctlListView.IsEnabled = ctlIsViewMode.IsChecked != true;

            ctlListView.SelectedIndex = 0;
            Refresh();
            PrinterUtility.CacheClearKeepAlive();
        }

        #region Element event handler

        private void InitializeEvent() {
            Loaded += PrintDialog_Loaded;
            viewModel.PropertyChanged += _viewModel_PropertyChanged;
            // These handlers only queue work; the dispatcher later runs just the newest request.
            ctlListView.SelectionChanged += (a, b) => Refresh();
            ctlIsViewMode.Click += (a, b) => Initalize();
        }

        private void ctlTreeView_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e) {
            // Nullの時、選択解除されていることを表しています。
            // nullの時、無視するようにしました。
            if (e.NewValue == null) return;

            Refresh();
        }

        private void ctlEdit_Click(object sender, RoutedEventArgs e) {
            Initalize();
        }

        private void ctlSetting_Click(object sender, RoutedEventArgs e) {
            Refresh();
        }

        #endregion

        private void InitializeBinding() {
        }

        #region GUIのイベントハンドラ

        private void PrintDialog_Loaded(object sender, RoutedEventArgs e) {
            Refresh();
           
        }

        /// <summary>
        /// Routes view-model changes. It ignores notifications whose sender is an
        /// AbstractPrintPreviewPanel and resets settings when the printer changes. It redraws for
        /// layout, margin, scale and paper properties, and swaps the title and OK text when setting
        /// mode toggles. Property names that are not listed have no effect.
        /// </summary>
        private void _viewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            if (sender is AbstractPrintPreviewPanel) return;

            switch (e.PropertyName) {
            case "SelectedPrintQueue_FullName":
                // ResetSetting runs before the redraw so the preview sees the settings reloaded
                // for the newly chosen print queue.
                viewModel.ResetSetting(viewModel.SelectedPrintQueue_FullName, true);
                Refresh();
                break;
            case "SelectedPrintQueue_PrintServerName":
            case "SelectedUpDownRowDevMode":
            case "SelectedPrintQueue_Copies":
            case "SelectedPrintQueue_IsCollated":
            case "SelectedPrintQueue_Orientation":
            case "PageMargins_Left":
            case "PageMargins_Right":
            case "PageMargins_Top":
            case "PageMargins_Bottom":
            case "IsMaintainAspectRatio":
            case "IsForcedFullColor":
            case "TargetMillimeterSize":
            case "UploadDevModeData":
            case "ScaleX":
            case "ScaleY":
            case "Start_X":
            case "Start_Y":
                Refresh();
                break;
            case "PaperSize":
            case "PaperSource":
            case "ImageableArea":
            case "OutputColor":
                Refresh();
                break;
            case "FitType":
                {
                    // Only a change to the paper fit redraws the preview; switching to any other fit
                    // type does not.
                    if (viewModel.FitType == PrinterSettingData.PrintFitType.PaperFit) Refresh();
                }
                break;
            case "IsSettingMode":
                // In setting mode the dialog is labelled as printer settings with an OK button;
                // otherwise both the title and the button read as drawing print.
                if (viewModel.IsSettingMode) {
                    Title = GetResource(LM.String.PrinterSetting);
                    ctlOk.Content = GetResource(LM.String.Ok);
                } else {
                    Title = GetResource(LM.String.DrawingPrint);
                    ctlOk.Content = GetResource(LM.String.DrawingPrint);
                }
                break;
            }
        }

        #endregion

        /// <summary>
        /// Forwards to the view model, so setting it raises the IsSettingMode change that updates
        /// the title and the OK button.
        /// </summary>
        public bool IsSettingMode {
            get {
                return viewModel.IsSettingMode;
            }

            set {
                viewModel.IsSettingMode = value;
            }
        }

        /// <summary>
        /// Increments _uid_refresh, posts Refresh(long) with the new number at Input priority and
        /// returns at once. For example, three calls in a row post 1, 2 and 3. When they run,
        /// requests 1 and 2 see that _uid_refresh is 3 and return, so only one redraw happens.
        /// </summary>
        public void Refresh() {
            Dispatcher.BeginInvoke(new Action<long>(Refresh), DispatcherPriority.Input, new object[] { ++_uid_refresh });
        }

        // Refresh()で発行された重いリフレッシュ処理のうち、最後に発行されたもの以外はキャンセルする。
        public void Refresh(long uid_refresh) {
            // A stale request returns here, before any state is touched.
            if (uid_refresh != _uid_refresh) return;
            
            // In view mode no single sheet is chosen, so the index is forced to -1 and the label
            // shows the view caption. Otherwise the label names the selected sheet; with nothing
            // selected, the previous label stays.
            if (viewModel.IsViewMode) {
                viewModel.SelectedSelectSheetIndex = -1;
                _preview.SelectedIndex = viewModel.SelectedSelectSheetIndex;
                _preview.Info = "表示";
            } else if (viewModel.SelectedSelectSheetIndex != -1) {
                _preview.Info = GerberLayerInfoCollection[viewModel.SelectedSelectSheetIndex].Name;
            }

            _preview.SelectedIndex = viewModel.SelectedSelectSheetIndex;
            
            // The print target area is built from every layer on the first run only and reused by
            // all later redraws.
            if (_first) {
                _first = false;

                var mab = new Renrano.Utility.Builder.MaximalAreaBuilder();

                foreach (var gerberLayerInfo in _core.DataManager.LayerInfoList) {
                    mab.AddArea(_core.DataManager.GetArea(gerberLayerInfo.FilePath));
                }

                _preview.PrintTargetDuArea = mab.Build();
            }

            _preview.Environments = _printManager.Environments;
            _preview.PrinterSettingData = viewModel;
            _preview.DataManager = _core.DataManager;
            // ToList hands the preview a snapshot, so later edits to the observable collection
            // reach it only through another Refresh.
            _preview.GerberLayerInfoCollection = GerberLayerInfoCollection.ToList();

            _preview.Refresh();
        }

        /// <summary>
        /// 閉じる時の処理
        /// </summary>
        public override bool DoCancel() {
            // Holding Shift while cancelling saves the current settings to configuration; a plain
            // cancel leaves the stored settings as they were.
            if (KeyState.Instance.IsShiftKeyDown) {
                SerializeViewModel(null);
            }

            return base.DoCancel();
        }

        public override bool DoOk() {
            return false;
        }
        /// <summary>
        /// OK is enabled only when the selected print queue name is found by PrinterInfoManager.At.
        /// </summary>
        public override bool CanExecuteOk {
            get {
                return PrinterInfoManager.At(viewModel.SelectedPrintQueue_FullName) != null;
            }
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e) {
            base.OnClosing(e);
            // Runs after the base closing logic and releases what QuickCheckBox holds under the
            // name used by the per-row ctlRasterClearanceArea check boxes.
            QuickCheckBox.Dispose("ctlRasterClearanceArea");
        }

        /// <summary>
        /// 実際に印刷します。
        /// </summary>
        public void OnPrint() {
            var vm = viewModel;
            // A separate preview control does the actual printing and is disposed once printing
            // and the result message have finished.
            using (var preview = new GerberPrintPreviewControl()) {
                {
                    // The print area is built from every layer, hidden ones included, in the same
                    // way as for the on-screen preview.
                    var mab = new Renrano.Utility.Builder.MaximalAreaBuilder();

                    foreach (var gerberLayerInfo in _core.DataManager.LayerInfoList) {
                        mab.AddArea(_core.DataManager.GetArea(gerberLayerInfo.FilePath));
                    }

                    preview.PrintTargetDuArea = mab.Build();
                }
                
                // The document name is the view caption in view mode and the all-layers caption
                // when no sheet is selected. Otherwise it is the name at the selected index in the
                // data manager's layer list.
                if (vm.IsViewMode) preview.DocumentName = "表示";
                else if (vm.SelectedSelectSheetIndex == -1) preview.DocumentName = "全レイヤ";
                else preview.DocumentName = _core.DataManager.LayerInfoList[vm.SelectedSelectSheetIndex].Name;
                

                preview.Environments = _printManager.Environments;
                preview.PrinterSettingData = viewModel;

                // Only layers marked visible are handed over. For example, with four sheets of
                // which two are hidden, two layers are printed.
                preview.GerberLayerInfoCollection.Clear();

                for (int i = 0; i < GerberLayerInfoCollection.Count; ++i) {
                    if (GerberLayerInfoCollection[i].IsVisible) preview.GerberLayerInfoCollection.Add(GerberLayerInfoCollection[i]);
                }

                // With no visible layer, nothing is printed and an error message is shown instead.
                if (preview.GerberLayerInfoCollection.Count > 0) {
                    preview.IsViewModel = vm.IsViewMode;

                    preview.DataManager = _core.DataManager;
                    preview.TempDataManager = _core.TempDataManager;
                    preview.Print();

                    MessageDialog.Show(Renrano_.Message(LM.Message.Printed), MessageDialog_CaptionType.Information);
                } else {
                    MessageDialog.Show(GetResource(LM.Message.NoData), MessageDialog_CaptionType.Error);
                }

            }

        }

        #region mvvmオブジェクトの永続化

        /// <summary>
        /// ViewModelを復元します。
        /// </summary>
        internal void DeSerializeViewModel() {
            var data = AbstractConfig.PrintDialog.GerberPrinterSettingData;
            viewModel = new ViewModel(this, _printManager);
            // Saved settings are copied into the fresh view model and set up. Without saved
            // settings, the view model is filled by ResetSetting(null, false).
            if (data != null) {
                PrinterSettingData.CopyTo_AndSetupSetting(data, viewModel);
            } else {
                viewModel.ResetSetting(null, false);
            }
        }

        /// <summary>
        /// ViewModelを直列化します。
        /// </summary>
        internal void SerializeViewModel(ViewModel viewModel) {
            var config = AbstractConfig.PrintDialog;
            var printerSettingData = new PrinterSettingData();
            // UpdatePropeties2RowDevMode runs before CopyTo, so the copy includes what it writes.
            this.viewModel.UpdatePropeties2RowDevMode();
            PrinterSettingData.CopyTo(this.viewModel, printerSettingData);
            config.GerberPrinterSettingData = printerSettingData;
        }

        public PrinterSettingData ResultPrinterSettingData {
            get {
                // Callers get the PrinterSettingData returned by ShallowCopy rather than the live
                // view model.
                return viewModel.ShallowCopy();
            }
        }
        #endregion

        /// <summary>
        /// Toggles every layer from the header eye. If any layer is hidden, all become visible; if
        /// all are visible, all are hidden. For example, true, false, true becomes all true, and a
        /// second click makes all false. With no layers, nothing changes.
        /// </summary>
        private void GridViewColumnHeaderEye_Click(object sender, RoutedEventArgs e) {
            bool allVisible = false;
            foreach (var info in GerberLayerInfoCollection) {
                if (!info.IsVisible) allVisible = true;
            }

            foreach (var info in GerberLayerInfoCollection) info.IsVisible = allVisible;
        }

        /// <summary>
        /// Finds the row whose ctlRasterClearanceArea check box raised the event, selects that row
        /// and queues a redraw. Rows without a generated container are skipped, so a check box in
        /// an unrealized row is never matched.
        /// </summary>
        private void MarkCheckBox_ClickedChanged(object sender, RoutedPropertyChangedEventArgs<bool> e) {
            foreach (var gerberLayerInfo in GerberLayerInfoCollection) {
                var listViewItem = ctlListView.ItemContainerGenerator.ContainerFromItem(gerberLayerInfo) as ListViewItemEx;
                if (listViewItem == null) continue;
                if (FindByName("ctlRasterClearanceArea", listViewItem) as MarkCheckBox == sender) {
                    ctlListView.SelectedItem = gerberLayerInfo;
                    Refresh();
                    return;
                }
            }
        }

        /// <summary>
        /// Searches the visual tree depth-first from root, root included, with an explicit stack.
        /// It returns the first element popped whose Name matches, or null. Children that are not
        /// FrameworkElement are not followed, so nothing beneath them is searched.
        /// </summary>
        private FrameworkElement FindByName(string name, FrameworkElement root) {
            var stack = new Stack<FrameworkElement>();
            stack.Push(root);
            while (stack.Count > 0) {
                var current = stack.Pop();
                if (current.Name == name) {
                    return current;
                }
                int count = System.Windows.Media.VisualTreeHelper.GetChildrenCount(current);
                for (int i = 0; i < count; i++) {
                    var child = System.Windows.Media.VisualTreeHelper.GetChild(current, i);
                    if (child is FrameworkElement) {
                        stack.Push((FrameworkElement)child);
                    }
                }
            }
            return null;
        }
        #region IGerberPrintDialog members

        /// <summary>
        /// Explicit IDialog member that forwards to the window's own DialogResult.
        /// </summary>
        bool? IDialog.DialogResult {
            get {
                return DialogResult;
            }

            set {
                DialogResult = value;
            }
        }
        #endregion

        #region members

        /// <summary>
        /// The print manager's sheets; the list view, the preview and printing all read this same
        /// collection.
        /// </summary>
        public ObservableCollection<GerberLayerInfo> GerberLayerInfoCollection {
            get => _GerberLayerInfoCollection;
            private set => _GerberLayerInfoCollection = value;
        }

        /// <summary>
        /// このダイアログを作成したマネージャです。
        /// </summary>
        protected IGerberPrintManager _printManager;
        /// <summary>
        /// 詳細設定を行うためのViewModelです。
        /// </summary>
        internal ViewModel viewModel;
        /// <summary>
        /// 最後に発行された Refresh(long uid_refresh) の引数 uid_refresh を保持しておいて、
        /// 新たに発行された Refresh(long uid_refresh) との同一性を判定することで、Refresh()で行われる重い処理をキャンセルすることに利用する。
        /// </summary>
        protected long _uid_refresh = 0;

        private IGerberDataCore _core;
        private ObservableCollection<GerberLayerInfo> _GerberLayerInfoCollection;
        /// <summary>
        /// Created in the constructor and updated by every refresh request that is not superseded.
        /// </summary>
        GerberPrintPreviewPanel _preview;
        /// <summary>
        /// True until the first Refresh(long) builds the preview's print target area.
        /// </summary>
        protected bool _first = true;
        #endregion
    }
}
