/*
 * Wraps a text input dialog obtained from the running Application through IInputDialogFactory.
 * Each of the four constructors forwards its arguments to the matching Create overload and throws
 * RenranoException when no implementation comes back. Text reads and writes the implementation,
 * and ShowDialog shows it modally when it is a WPF Window.
 */
using System;

using Renrano.Utility.Extension;
using Renrano.Utility.Interface;

using Application = System.Windows.Application;
using Window = System.Windows.Window;
namespace Renrano.Utility.Dialog
{
    /// <summary>
    /// 入力のダイアログです。
    /// コールドダイアログと比較すると、入力の機能がついています。
    /// </summary>
    public class InputDialog : IInputDialog, IDisposable
    {
        /// <summary>
        /// 入力のオプションです。
        /// </summary>
        public enum CanDoOkType
        {
            /// <summary>
            /// The flags below combine bitwise; All is 7, the OR of 1, 2 and 4.
            /// </summary>
            Any = 0,
            ValidCharactor = 1,
            NotDefinitionedAttribute = 2,
            NotStartingWithDot = 4,
            All = 7,
            /// <summary>
            /// With no explicit value this member takes the next integer after All, which is 8, so
            /// it is a separate bit from the three that All covers.
            /// </summary>
            ExculudeHalfWidthKana,
            // Another generation's condition that 089's item window attribute editor names: the text may not be empty
            // (its own bit, as the members are combined).
            TextEmpty = 16,
        }

        /// <summary>
        /// Never null after construction, because every constructor throws otherwise; Dispose
        /// clears it.
        /// </summary>
        private IInputDialog input_dialog;

        /// <summary>
        /// 指定した文字列、オプションで入力する入力ダイアログを初期化します
        /// </summary>
        /// <param name="messageBoxText">ダイアログの説明です</param>
        /// <param name="caption">ダイアログのタイトルです</param>
        /// <param name="type">有効な入力の条件です</param>
        public InputDialog(String messageBoxText, String caption, InputDialog.CanDoOkType type)
        {
            if (Application.Current is IInputDialogFactory inputDialogFactory)
            {
                input_dialog = inputDialogFactory.Create(messageBoxText, caption, type);
            }

            if (input_dialog == null)
            {
                throw new RenranoException("InputDialog: Could not create the instance");
            }
        }

        /// <summary>
        /// 指定した文字列を入力する入力ダイアログを初期化します
        /// </summary>
        /// <param name="messageBoxText">ダイアログの説明です</param>
        /// <param name="caption">ダイアログのタイトルです</param>
        public InputDialog(String messageBoxText, String caption)
        {
            if (Application.Current is IInputDialogFactory inputDialogFactory)
            {
                input_dialog = inputDialogFactory.Create(messageBoxText, caption);
            }

            if (input_dialog == null)
            {
                throw new RenranoException("InputDialog: Could not create the instance");
            }
        }

        /// <summary>
        /// 指定した文字列を入力する入力ダイアログを初期化します
        /// </summary>
        /// <param name="messageBoxText">ダイアログの説明です</param>
        /// <param name="caption">ダイアログのタイトルです</param>
        public InputDialog(String messageBoxText, String caption, bool input_validation)
        {
            if (Application.Current is IInputDialogFactory inputDialogFactory)
            {
                // input_validation is passed as is to the factory's bool overload.
                input_dialog = inputDialogFactory.Create(messageBoxText, caption, input_validation);
            }

            if (input_dialog == null)
            {
                throw new RenranoException("InputDialog: Could not create the instance");
            }
        }

        /// <summary>
        /// 指定した文字列を入力する入力ダイアログを初期化します
        /// </summary>
        /// <param name="messageBoxText">ダイアログの説明です</param>
        public InputDialog(String messageBoxText)
        {
            if (Application.Current is IInputDialogFactory inputDialogFactory)
            {
                // The cast to string makes the null caption select the two-string Create overload.
                input_dialog = inputDialogFactory.Create(messageBoxText, (string)null);
            }

            if (input_dialog == null)
            {
                throw new RenranoException("InputDialog: Could not create the instance");
            }
        }

        /// <summary>
        /// ダイアログを表示します。
        /// </summary>
        /// <returns>はいの場合はTrue,いいえの場合はFalseを返します。</returns>
        public System.Nullable<bool> ShowDialog()
        {
            // A non-Window implementation is not forced through a cast; ShowDialog then returns
            // null without showing anything.
            if (input_dialog is Window window)
            {
                return window.ShowDialogEx();
            }
            return null;
        }

        /// <summary>
        /// ダイアログに入力されていた値です。
        /// </summary>
        string IInputDialog.Text { get => Text; set => Text = value; }

        /// <summary>
        /// Reads and writes go straight to the implementation, so the entered text is available
        /// after ShowDialog returns.
        /// </summary>
        public String Text
        {
            get
            {
                return input_dialog.Text;
            }
            set => input_dialog.Text = value;
        }

        #region IDisposable

        void IDisposable.Dispose()
        {
            input_dialog.SafeDispose();
            input_dialog = null;
        }

        #endregion
    }
}
