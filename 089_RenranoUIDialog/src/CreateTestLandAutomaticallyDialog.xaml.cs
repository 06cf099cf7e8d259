/*
 * Lists the available test lands from the PCB environment's test land settings, each row holding
 * an availability flag, a display name and a file path. Selecting a row loads the footprint at
 * that path into the preview control and copies its reference text, and the reference checkbox
 * redraws the preview with the new visibility. The settings button opens a DRC/MRC settings dialog
 * for test lands and then rebuilds the list through ReadFromSetting, which clears everything via
 * Refresh first. OK is enabled only while a row is selected. The constructor flag only changes the
 * title and hides the reference panel when false.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Renrano.Data.Extension;
using Renrano.Data.IO;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Drawing;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.UserControlLibrary;
using Renrano.Utility;

namespace Renrano.UI.Dialog
{
    #region ■【class】CreateTestLandAutomaticallyDialog ■

    /// <summary>
    /// テストランド作成ダイアログ(自動)
    /// </summary>
    public partial class CreateTestLandAutomaticallyDialog : Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow, ICreateTestLandAutomaticallyDialog, System.ComponentModel.INotifyPropertyChanged
    {
        #region ■ Field ■

        /// <summary>
        /// PCBデータ
        /// </summary>
        internal IPCBDataCore pcbDataCore;

        /// <summary>
        /// 確定時の動作
        /// </summary>
        private RoutedCommand okCommand;

        /// <summary>
        /// キャンセル時の動作
        /// </summary>
        private RoutedCommand cancelCommand;

        #endregion

        #region ■ Constructor ■

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CreateTestLandAutomaticallyDialog(IPCBDataCore pcb, bool IsAutomatically)
        {
            InitializeComponent();
            this.pcbDataCore = pcb;
            // Created before ReadFromSetting runs, which returns immediately while IctList is
            // still null.
            IctList = new ObservableCollection<NotifyPair<bool, string, string>>();
            AddEventlisner();
            ReadFromSetting();

            // Both branches set DataContext to this; the false branch only retitles the window and
            // collapses the reference panel.
            if (IsAutomatically)
            {
                DataContext = this;
            }
            else
            {
                Title = Renrano_.Message(LM.String.CreateTestLandManually_Text);
                ctlRefPanel.Visibility = Visibility.Collapsed;
                DataContext = this;
            }
        }

        #region ■ Destructor ■

        ~CreateTestLandAutomaticallyDialog()
        {
            // Exceptions are swallowed here because an exception escaping a finalizer ends the
            // process.
            try
            {
                ctlPreview?.Dispose();
                ctlPreview = null;
            }
            catch { }
        }

        #endregion

        /// <summary>
        /// イベントリスナの登録
        /// </summary>
        private void AddEventlisner()
        {
            OKCommand = new RoutedCommand("OK", typeof(CreateTestLandAutomaticallyDialog));
            CancelCommand = new RoutedCommand("Cancel", typeof(CreateTestLandAutomaticallyDialog));
            // OK's CanExecute is decided by OnCanExecuteOk, which checks only that the list has a
            // selection.
            this.CommandBindings.Add(new CommandBinding(OKCommand, (a, b) => DoOk(), OnCanExecuteOk));
            this.CommandBindings.Add(new CommandBinding(CancelCommand, (a, b) => DoCancel()));
            ctlTestLandList.SelectionChanged += ctlTestLandList_SelectionChanged;
            ctlReferenceVisible.Click += ctlReferenceVisible_Click;
            // Selecting row 0 on load raises SelectionChanged, which fills the preview and
            // Reference for the first entry.
            Loaded += (a, b) =>
            {
                if (ctlTestLandList.Items.Count > 0)
                {
                    ctlTestLandList.SelectedIndex = 0;
                }
            };
            ctlSetting.Click += (a, b) =>
            {
                // The settings dialog is disposed when the block ends, and the list is reread
                // whatever the user did in that dialog.
                using (var dialog = Renrano.Interface.RenranoModule.UIDialog.CreateDrcMrcSettingDialog(pcbDataCore, AbstractSettingDialog_SettingType.TestLand))
                {
                    dialog.ShowDialog();
                    ReadFromSetting();
                }
            };
        }

        /// <summary>
        /// 設定値の読み込み
        /// </summary>
        private void ReadFromSetting()
        {
            // GUIの初期化中に呼ばれるとまずいので抑止する。
            if (IctList == null)
                return;

            // Clearing first keeps a reread from appending a second copy of every entry.
            Refresh();

            foreach (var ict in pcbDataCore.Environment.TestLandSetting.GetAvailableIctLand())
            {
                // The name comes from the footprint stored at ict.Path; if that file does not load
                // as a FootPrint or yields no name, the localized undefined test land text built
                // from ict.Name is shown.
                var showName = GetViewFootPrintName(ict.Path, Renrano_.Message(LM.String.TestLand_UndefinedTestLand, ict.Name));

                // Type1 is the availability flag, Type2 the display name and Type3 the path, which
                // the selection handlers later use to reload the footprint.
                IctList.Add(new NotifyPair<bool, string, string>(ict.IsAvailable, showName, ict.Path));
            }
            // Reselecting the first row after a rebuild runs SelectionChanged again so the preview
            // matches the new list.
            ctlTestLandList.SelectedIndex = 0;
        }

        /// <summary>
        /// プレビューおよびGUIの初期化
        /// </summary>
        private void Refresh()
        {
            IctList.Clear();
            // Each rebuild resets the reference checkbox to shown and empties the reference text.
            ReferenceVisible = true;
            Reference = string.Empty;
            ctlPreview.DataManager.Clear();
            ctlPreview.TempDataManager.Clear(true);
            ctlPreview.SetPreviewIcon(PreviewIconType.none);
            ctlPreview.Fit();
        }

        /// <summary>
        /// ファイルパスから先頭にあるフットプリントの実体を取得する。
        /// </summary>
        /// <param name="path">ファイルの絶対パス</param>
        /// <returns></returns>
        private FootPrint GetPreviewFootPrint(string path)
        {
            // The call sits in a using block, so whatever it returns is disposed as soon as this
            // single load finishes.
            using (Parts.DefaultIO.UseCurrentProjectIfConflictFound_Change(false))
                return Parts.LoadPcbBodyToPreview(path) as FootPrint;
        }

        private string GetViewFootPrintName(string path, string default_name)
        {
            using (Parts.DefaultIO.UseCurrentProjectIfConflictFound_Change(false))
                return ((Parts.LoadPcbBodyToPreview(path) as FootPrint)?.GetFootPrintName(false)) ?? default_name;
        }

        /// <summary>
        /// 指定されたFootPrintをプレビューに表示する。
        /// </summary>
        /// <param name="foot">FootPrint</param>
        private void PreviewFootPrint(FootPrint foot)
        {
            ctlPreview.DataManager.Clear();
            ctlPreview.TempDataManager.Clear(true);
            if (foot != null)
            {
                // The footprint takes the current checkbox state before it is drawn, which is how
                // the reference checkbox takes effect.
                foot.ReferenceVisible = ReferenceVisible;
                ctlPreview.DataManager.Objects.Add(foot);
                ctlPreview.SetPreviewIcon(PreviewIconType.none);

                // The icon is reset and then chosen from the spatial information in the header
                // read from the footprint's file path.
                var info = Parts.Header.Create(foot.Path);
                ctlPreview.SetPreviewIcon(info.Spatial.ToPreviewIconType());
            }
            else
                ctlPreview.SetPreviewIcon(PreviewIconType.none);

            // Fit runs in both branches so the view is rescaled even when the preview is left
            // empty.
            ctlPreview.Fit();
        }
        #endregion

        #region ■ Event ■

        /// <summary>
        /// 表示項目が選択されたら
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctlTestLandList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // pre stays null when nothing is selected or the file does not load as a FootPrint,
            // which leaves the preview empty.
            FootPrint pre = null;
            if (ctlTestLandList.SelectedItem != null)
            {
                var data = ctlTestLandList.SelectedItem as NotifyPair<bool, string, string>;
                pre = GetPreviewFootPrint(data.Type3);

                // Reference is only overwritten when a footprint loads, so a failed load keeps the
                // previous row's reference.
                if (pre != null)
                    Reference = pre.Reference;
            }
            PreviewFootPrint(pre);
            // Set after the preview so bindings on SelectedObject see the row already drawn.
            SelectedObject = ctlTestLandList.SelectedItem as NotifyPair<bool, string, string>;
        }

        /// <summary>
        /// 機番チェックボックスがクリックされたら
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctlReferenceVisible_Click(object sender, RoutedEventArgs e)
        {
            FootPrint foot = null;
            if (ctlTestLandList.SelectedItem != null)
            {
                var data = ctlTestLandList.SelectedItem as NotifyPair<bool, string, string>;
                // The footprint is reloaded from its file rather than reused, then redrawn so the
                // new ReferenceVisible value is applied.
                foot = GetPreviewFootPrint(data.Type3);
            }

            PreviewFootPrint(foot);
        }

        #endregion

        #region ■ Property ■

        /// <summary>
        /// 決定
        /// </summary>
        public RoutedCommand OKCommand
        {
            get { return okCommand; }
            set
            {
                okCommand = value;
            }
        }

        /// <summary>
        /// キャンセル
        /// </summary>
        public RoutedCommand CancelCommand
        {
            get { return cancelCommand; }
            set
            {
                cancelCommand = value;
            }
        }

        /// <summary>
        /// 決定ボタンのチェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void OnCanExecuteOk(object sender, CanExecuteRoutedEventArgs args)
        {
            args.CanExecute = ctlTestLandList.SelectedItem != null;
        }

        /// <summary>
        /// 機番が見えるかどうか
        /// </summary>
        public const string ReferenceVisibleProperty = "ReferenceVisible";
        private bool referenceVisible;
        public bool ReferenceVisible
        {
            get { return this.referenceVisible; }
            set
            {
                if (value == referenceVisible)
                    return;
                referenceVisible = value;
                this.OnPropertyChanged(ReferenceVisibleProperty);
            }
        }

        /// <summary>
        /// 機番
        /// </summary>
        public const string ReferenceProperty = "Reference";
        private string reference;
        public string Reference
        {
            get { return this.reference; }
            set
            {
                if (value == reference)
                    return;
                reference = value;
                this.OnPropertyChanged(ReferenceProperty);
            }
        }

        /// <summary>
        /// 検査治具のリスト
        /// </summary>
        public const string IctListProperty = "IctList";
        private ObservableCollection<NotifyPair<bool, string, string>> ictList;
        public ObservableCollection<NotifyPair<bool, string, string>> IctList
        {
            get { return this.ictList; }
            set
            {
                // Reference comparison: assigning the same collection instance raises no
                // notification.
                if (value == ictList)
                    return;
                ictList = value;
                this.OnPropertyChanged(IctListProperty);
            }
        }

        /// <summary>
        /// リストで選択されているオブジェクト
        /// </summary>
        public const string SelectedObjectProperty = "SelectedObject";
        private NotifyPair<bool, string, string> selectedObject;
        public NotifyPair<bool, string, string> SelectedObject
        {
            get { return this.selectedObject; }
            set
            {
                if (value == selectedObject)
                    return;
                selectedObject = value;
                this.OnPropertyChanged(SelectedObjectProperty);
            }
        }

        #endregion

        #region ■ INotifyPropertyChanged ■

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate first keeps a handler that unsubscribes between the null check
            // and the call from causing a null invocation.
            var handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }

    #endregion
}
