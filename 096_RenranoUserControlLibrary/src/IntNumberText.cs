/*
 * A right-aligned TextBox that drops typed text unless it is all digits or is exactly one
 * number-format symbol of the current culture.
 */
using System.Globalization;
using System.Windows.Controls;
using System.Windows.Input;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// 数値のみを入力できるテキストボックス
    /// </summary>
    public class IntNumberText : TextBox
    {
        public IntNumberText()
        {
            this.TextAlignment = System.Windows.TextAlignment.Right;
        }

        protected override void OnPreviewTextInput(TextCompositionEventArgs e)
        {
            // Setting Handled to true keeps the typed text out of the box.
            e.Handled = !AreAllValidNumericChars(e.Text);
            base.OnPreviewTextInput(e);
            // The alignment is set again on every input, so right alignment holds even if it was
            // changed after construction.
            this.TextAlignment = System.Windows.TextAlignment.Right;
        }

        private bool AreAllValidNumericChars(string str)
        {
            bool ret = true;
            // A symbol passes only when it is the whole input. "-" alone passes, but "-5" arriving
            // in one composition fails the digit loop. Empty input skips the loop and returns
            // true.
            if ((str == NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator)
                 || (str == NumberFormatInfo.CurrentInfo.CurrencyGroupSeparator)
                 || (str == NumberFormatInfo.CurrentInfo.NegativeSign)
                 || (str == NumberFormatInfo.CurrentInfo.NegativeInfinitySymbol)
                 || (str == NumberFormatInfo.CurrentInfo.NumberGroupSeparator)
                 || (str == NumberFormatInfo.CurrentInfo.PercentDecimalSeparator)
                 || (str == NumberFormatInfo.CurrentInfo.PercentGroupSeparator)
                 || (str == NumberFormatInfo.CurrentInfo.PercentSymbol)
                 || (str == NumberFormatInfo.CurrentInfo.PerMilleSymbol)
                 || (str == NumberFormatInfo.CurrentInfo.PositiveInfinitySymbol)
                 || (str == NumberFormatInfo.CurrentInfo.PositiveSign)
                 )
            {
                return ret;
            }
            for (int i = 0; i < str.Length; i++)
            {
                char c = str[i];
                // char.IsDigit accepts any Unicode decimal digit, not only ASCII 0-9.
                ret &= char.IsDigit(c);
            }
            return ret;
        }

    }// IntNumberText
}
