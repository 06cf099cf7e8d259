/*
 * Number text whose EnableMinus property defaults to true for this type only.
 */
using System.Windows;

namespace Renrano.UserControlLibrary
{
    public class EnableMinusNumberText : NumberText
    {
        static EnableMinusNumberText()
        {
            EnableMinusProperty.OverrideMetadata(typeof(EnableMinusNumberText), new FrameworkPropertyMetadata(true));
        }
    }
}
