/*
 * Hosts the NC drill chart selection window. The constructor passes the given list of name/layer
 * pairs and a private messenger to a new view model and makes it the DataContext. The view model's
 * OK and Cancel commands post messages that the listener turns into the window result or a close.
 * A column header click flips all check boxes at once, and IsCreateNC answers, for a drill name,
 * whether that chart's entry is checked.
 */
using System;
using System.Collections.Generic;
using Renrano.Interface.Manager;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Renrano.Interface.UI;
using System.Windows;
using System.Windows.Controls;
using Renrano.Interface.UI.Dialog;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Create NC Drill ChartDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class CreateNCDrillChartDialog : UserControlLibrary.Resources.CustomWindow.RenranoWindow, ICreateNCDrillChartDialog
    {
        #region メンバー変数

        /// <summary>
        /// ViewModel
        /// </summary>
        private CreateNCDrillChartDialogViewModel _viewmodel;

        /// <summary>
        /// Messanger
        /// </summary>
        private Messenger _messenger;

        /// <summary>
        /// PCB データコア
        /// </summary>
        private IPCBDataCore _window;

        #endregion // メンバー変数

        #region プロパティ

        #endregion // プロパティ

        #region パブリックメソッド

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="window"></param>
        public CreateNCDrillChartDialog(IPCBDataCore window,List<Pair<string,string>> chartlist)
        {
            InitializeComponent();

            _window = window;

            _messenger = new Messenger();

            _messenger.Register<MessageBase>(this, true, _messenger_listerner);

            // Only the chart list and the messenger reach the view model; each pair becomes one
            // entry, checked by default.
            _viewmodel = new CreateNCDrillChartDialogViewModel(chartlist,_messenger);

            this.DataContext = _viewmodel;
        }

        /// <summary>
        /// IDisposable.Dispose 実装メソッド
        /// </summary>
        void IDisposable.Dispose()
        {
            _viewmodel = null;
            this.DataContext = null;

            return;
        }

        /// <summary>
        /// Okが押された
        /// </summary>
        /// <returns>成否</returns>
        public override bool DoOk()
        {
            return false;
        }


        /// <summary>
        /// OnClosed
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            return;
        }

        /// <summary>
        ///キャンセルが押された
        /// </summary>
        /// <returns></returns>
        public override bool DoCancel()
        {
            return base.DoCancel();
        }

        #endregion // パブリックメソッド

        #region プライベートメソッド


        /// <summary>
        /// Messanger
        /// </summary>
        /// <param name="msg"></param>
        private void _messenger_listerner(MessageBase msg)
        {
            // Messages from any sender other than the current DataContext are skipped, and that
            // includes every message once Dispose has cleared it.
            if (this.DataContext != msg.Sender)
                return;

            // Anything other than "Ok" or "Cancel" falls through and does nothing.
            switch (msg.Target.ToStringOrEmpty())
            {
                case "Ok":
                    // No save step happens here; the checked state stays in the view model for
                    // IsCreateNC to read.
                    this.DialogResult = true;
                    break;
                case "Cancel":
                    this.Close();
                    break;
            }
        }
        #endregion // プライベートメソッド

        /// <summary>
        /// ヘッダークリックで、全てのチェック状態を切り替える
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ColumnHeader_Click(object sender, RoutedEventArgs e)
        {
            // Delegates to the view model: if any entry is unchecked, all entries become checked;
            // otherwise all become unchecked.
            _viewmodel.SetToggleCheck();
        }

        /// <summary>
        /// NCDrillを作成するか
        /// </summary>
        /// <param name="name">ドリル名</param>
        /// <returns><c>true</c> 作成する <c>false</c> 作成しない</returns>
        public bool IsCreateNC(string name)
        {
            // This reads the view model directly, so it must be called before Dispose sets
            // _viewmodel to null.
            return _viewmodel.IsCreateNC(name);
        }

        #region ICreateNCDrillChartDialog メンバー

        /// <summary>
        /// This explicit IDialog member forwards to the window's own DialogResult, so code holding
        /// the interface reads and sets the same value.
        /// </summary>
        bool? IDialog.DialogResult { get => base.DialogResult; set => base.DialogResult = value; }

        #endregion
    }
}
