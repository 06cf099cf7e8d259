/*
 * Wraps a numeric input dialog with a unit label from the Application's IInputDuDialogFactory.
 * Unlike the other wrappers, its constructor does not throw when no factory is present. The
 * wrapper then stays empty: Value reads 0 and writes are ignored.
 */
using System;

using Renrano.Utility.Extension;
using Renrano.Utility.Interface;

using Application = System.Windows.Application;
namespace Renrano.Utility.Dialog
{
    /// <summary>
    /// 入力のダイアログです。
    /// コールドダイアログと比較すると、入力の機能がついています。
    /// </summary>
    public class InputDuDialog : IInputDuDialog, IDisposable
    {
        private IInputDuDialog input_du_dialog;

        /// <summary>
        /// 指定した文字列を入力する入力ダイアログを初期化します
        /// </summary>
        /// <param name="messageBoxText">ダイアログの説明です</param>
        /// <param name="caption">ダイアログのタイトルです</param>
        /// <param name="value">ダイアログに入力されていた値</param>
        /// <param name="unit">単位</param>
        /// <param name="isMinusable">値にマイナスを許可するか</param>
        public InputDuDialog(String messageBoxText, String caption, long value, String unit, bool isMinusable = false)
        {
            if (Application.Current is IInputDuDialogFactory inputDuDialogFactory)
            {
                // value, unit and isMinusable go unchanged to the factory; isMinusable defaults to
                // false.
                input_du_dialog = inputDuDialogFactory.Create(messageBoxText, caption, value, unit, isMinusable);
            }
        }

        /// <summary>
        /// ダイアログに入力されていた値です。
        /// </summary>
        public Int64 Value
        {
            // Falls back to 0 when no implementation was created, so callers cannot tell an empty
            // wrapper from an entered zero.
            get
            {
                if (input_du_dialog != null)
                    return input_du_dialog.Value;
                else
                    return 0;
            }
            set
            {
                if (input_du_dialog != null)
                    input_du_dialog.Value = value;
            }
        }

        Int64 IInputDuDialog.Value { get => Value; set => Value = value; }

        /// <summary>
        /// ダイアログを表示します。
        /// </summary>
        /// <returns>はいの場合はTrue,いいえの場合はFalseを返します。</returns>
        public System.Nullable<bool> ShowDialog()
        {
            // Requires the implementation to be a WPF Window, which the cast enforces.
            return ((System.Windows.Window)input_du_dialog).ShowDialogEx();
        }

        public void Show()
        {
            ((System.Windows.Window)input_du_dialog).Show();
        }

        #region IDisposable

        void IDisposable.Dispose()
        {
            input_du_dialog.SafeDispose();
            input_du_dialog = null;
        }

        #endregion
    }
}
