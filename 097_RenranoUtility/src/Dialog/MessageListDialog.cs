/*
 * Wraps a list dialog obtained from the Application through IMessageListDialogFactory. The three
 * constructors pick the factory's Create overload for no arguments, a button set, or a button set
 * and caption type, and throw RenranoException when nothing comes back. All IMessageListDialog
 * members forward to the implementation, and rows are described with RowArgs and MessageContent.
 */
using System;
using System.Collections.Generic;

using Renrano.Utility.Extension;
using Renrano.Utility.Interface;
using Renrano.Type;

using Application = System.Windows.Application;

namespace Renrano.Utility.Dialog
{
    public class MessageListDialog : IMessageListDialog, IDisposable
    {
        /// <summary>
        /// ボタンのタイプの列挙型です。
        /// </summary>
        public enum ButtonType
        {
            /// <summary>
            /// The chosen value is handed unchanged to the factory's Create.
            /// </summary>
            OK,
            YesNo,
            YesNoCancel,
            Continuous,
            // Names the PCB commands (062) use.
            CloseOnly
        }

        private IMessageListDialog _message_list_dialog;

        /// <summary>
        /// 指定したリストを表示するダイアログを初期化します。
        /// </summary>
        public MessageListDialog()
        {
            if (Application.Current is IMessageListDialogFactory messageListDialogFactory)
            {
                _message_list_dialog = messageListDialogFactory.Create();
            }

            if (_message_list_dialog == null)
            {
                throw new RenranoException("MessageListDialog: Could not create the instance");
            }
        }

        /// <summary>
        /// 指定したリストを表示するダイアログを初期化します。
        /// </summary>
        /// <param name="buttonType">ダイアログのボタンのパターンです</param>
        public MessageListDialog(MessageListDialog.ButtonType buttonType)
        {
            if (Application.Current is IMessageListDialogFactory messageListDialogFactory)
            {
                _message_list_dialog = messageListDialogFactory.Create(buttonType);
            }

            if (_message_list_dialog == null)
            {
                throw new RenranoException("MessageListDialog: Could not create the instance");
            }
        }

        /// <summary>
        /// 指定したリストを表示するダイアログを初期化します。
        /// </summary>
        /// <param name="buttonType">ダイアログのボタンのパターンです</param>
        /// <param name="captiontype">ダイアログのキャプションのパターンです</param>
        public MessageListDialog(MessageListDialog.ButtonType buttonType, MessageCaptionType captiontype)
        {
            if (Application.Current is IMessageListDialogFactory messageListDialogFactory)
            {
                _message_list_dialog = messageListDialogFactory.Create(buttonType, captiontype);
            }

            if (_message_list_dialog == null)
            {
                throw new RenranoException("MessageListDialog: Could not create the instance");
            }
        }

        /// <summary>
        /// ダイアログを表示します。
        /// </summary>
        public System.Nullable<bool> ShowDialog()
        {
            // TopMessage here reads the implementation's own value, so this line writes that same
            // value back to it before the modal show.
            _message_list_dialog.TopMessage = TopMessage;
            return ((System.Windows.Window)_message_list_dialog).ShowDialogEx();
        }

        public void Show()
        {
            ((System.Windows.Window)_message_list_dialog).Show();
        }

        /// <summary>
        /// 指定したメッセージリストに項目が一つ以上含まれているのであれば、ダイアログを表示します。
        /// </summary>
        public bool ShowIfAny()
        {
            // Only a non-empty list is shown; the return value says whether the dialog opened, not
            // which button was pressed.
            if (_message_list_dialog.Count > 0)
            {
                ShowDialog();
                return true;
            }

            return false;
        }

        #region IDisposable

        void IDisposable.Dispose()
        {
            // SafeDispose releases the implementation; members used after this find a null field.
            _message_list_dialog.SafeDispose();
            _message_list_dialog = null;
        }

        #endregion

        #region IMessageListDialog

        public string TopMessage
        {
            get => _message_list_dialog.TopMessage;
            set => _message_list_dialog.TopMessage = value;
        }

        public int Count => _message_list_dialog.Count;

        public void ResetMessage() => _message_list_dialog.ResetMessage();
        public void AddRangeMessage(IEnumerable<string> collection, MessageCaptionType captionType) => _message_list_dialog.AddRangeMessage(collection, captionType);
        public void AddRangeMessage(IEnumerable<string> collection) => _message_list_dialog.AddRangeMessage(collection);
        public void AddMessage(MessageCaptionType captionType, params string[] message) => _message_list_dialog.AddMessage(captionType, message);
        public void AddMessage(params string[] message) => _message_list_dialog.AddMessage(message);

        /// <summary>
        /// RowArgs carries a row's actions, caption type and texts in one object, which is passed
        /// on unchanged.
        /// </summary>
        public void AddMessage(MessageListDialog.RowArgs arg) => _message_list_dialog.AddMessage(arg);

        public void ResetColumns() => _message_list_dialog.ResetColumns();
        public void AddColumn(string column_name, double width) => _message_list_dialog.AddColumn(column_name, width);
        public void OrderBy_Icon() => _message_list_dialog.OrderBy_Icon();
        /// <summary>
        /// double.NaN is passed on as the width when none is given.
        /// </summary>
        public void AddHyperLinkColumns(string column_name, double width = double.NaN) => _message_list_dialog.AddHyperLinkColumns(column_name, width);

        public void AddMessage(MessageCaptionType caption_type, MessageListDialog.MessageContent[] message) => _message_list_dialog.AddMessage(caption_type, message);
        public void AddMessage(MessageListDialog.MessageContent[] message) => _message_list_dialog.AddMessage(message);

        #endregion

        /// <summary>
        /// メッセージの行情報
        /// </summary>
        public class RowArgs
        {
            /// <summary>
            /// 選択アクションを取得または設定
            /// </summary>
            public Action SelectAction
            {
                get;
                set;
            }

            /// <summary>
            /// ダブルクリックアクションを取得または設定
            /// </summary>
            public Action DoubleClickAction
            {
                get;
                set;
            }

            /// <summary>
            /// キャプションタイプを取得または設定
            /// </summary>
            public MessageCaptionType CaptionType
            {
                get;
                set;
            }

            /// <summary>
            /// メッセージを取得または設定
            /// </summary>
            public string[] Messages
            {
                get;
                set;
            }

            /// <summary>
            /// メッセージ内容を取得または設定
            /// </summary>
            public MessageContent[] MessageContents
            {
                get;
                set;
            }
        }

        /// <summary>
        /// A piece of row text that counts as a hyperlink once an action is attached.
        /// </summary>
        public class MessageContent
        {
            /// <summary>
            /// テキストを取得または設定
            /// </summary>
            public string Text
            {
                get;
                set;
            }

            /// <summary>
            /// ハイパーリンクアクションを取得または設定
            /// </summary>
            public Action HyperLinkAction
            {
                get;
                set;
            }

            /// <summary>
            /// ハイパーリンクかどうかを取得します
            /// </summary>
            public bool IsHyperLink => HyperLinkAction != null;
            /// <summary>
            /// Without an action, IsHyperLink is false.
            /// </summary>
            public MessageContent(string text)
            {
                Text = text;
            }

            public MessageContent(string text, Action action)
            {
                Text = text;
                HyperLinkAction = action;
            }

            /// <summary>
            /// Returns Text, so anything that displays the object through ToString shows its text.
            /// </summary>
            public override string ToString()
            {
                return Text;
            }
        }
    }
}
