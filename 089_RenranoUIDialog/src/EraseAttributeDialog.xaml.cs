/*
 * Hosts the window for choosing attributes to erase. The constructor builds the view model from
 * the given attribute names and a private messenger and makes it the DataContext. When the view
 * model sends "Ok", the listener asks the user to confirm with a message that lists the selected
 * names, and it sets the result only after that confirmation; "Cancel" just closes the window.
 * GetEraseAttributes reads back the names whose Delete flag is set, in the view model's list
 * order, which the view model sorted when it was built.
 */
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// EraseAttributeDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class EraseAttributeDialog : UserControlLibrary.Resources.CustomWindow.RenranoWindow, IEraseAttributeDialog
    {
        /// <summary>
        /// ViewModel
        /// </summary>
        private EraseAttributeDialogViewModel _viewmodel;

        /// <summary>
        /// Messanger
        /// </summary>
        private Messenger _messenger;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="attribute_names"></param>
        public EraseAttributeDialog(IEnumerable<string> attribute_names)
        {
            InitializeComponent();

            _messenger = new Messenger();
            _messenger.Register<MessageBase>(this, true, _messenger_listerner);

            _viewmodel = new EraseAttributeDialogViewModel(_messenger, attribute_names);
            // Assigning the view model as DataContext is also what lets the listener recognise its
            // messages, since it compares each sender against DataContext.
            DataContext = _viewmodel;
        }

        /// <summary>
        /// IDisposable.Dispose
        /// </summary>
        void IDisposable.Dispose()
        {
            _viewmodel = null;
            DataContext = null;
        }

        /// <summary>
        /// OnClosed
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }

        /// <summary>
        /// キャンセルボタンが押された
        /// </summary>
        /// <returns>成否</returns>
        public override bool DoCancel()
        {
            return base.DoCancel();
        }

        /// <summary>
        /// Messanger
        /// </summary>
        /// <param name="msg"></param>
        private void _messenger_listerner(MessageBase msg)
        {
            // Only messages from the current view model are handled; once Dispose clears
            // DataContext, none are.
            if (this.DataContext != msg.Sender)
                return;

            switch (msg.Target.ToStringOrEmpty())
            {
                case "Ok":
                    var message = Renrano_.Message(LM.Message.Q14004);
                    // The prompt is the localized question, a comma, and then the comma-separated
                    // names. For example, the names A and B give the message followed by ", A, B".
                    var eraseAttributes = string.Join(", ", GetEraseAttributes());
                    var showMessage = message + ", " + eraseAttributes;
                    // Any answer other than OK returns early and leaves the dialog open with its
                    // selections intact.
                    if (MessageDialog.Show(showMessage, MessageDialog_CaptionType.Question, MessageBoxButton.OKCancel) != MessageBoxResult.OK)
                        return;

                    this.DialogResult = true;
                    break;

                case "Cancel":
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// キー入力
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
        }

        /// <summary>
        /// 削除するアトリビュートリストを返す
        /// </summary>
        /// <returns></returns>
        public string[] GetEraseAttributes() =>
            _viewmodel.Attributes
            .Where(o => o.Delete)
            .Select(o => o.Name)
            .ToArray();

        #region IEraseAttributeDialog メンバー

        /// <summary>
        /// This explicit IDialog member forwards to the window's own DialogResult, so code holding
        /// the interface reads and sets the same value.
        /// </summary>
        bool? IDialog.DialogResult { get => base.DialogResult; set => base.DialogResult = value; }

        #endregion
    }
}
