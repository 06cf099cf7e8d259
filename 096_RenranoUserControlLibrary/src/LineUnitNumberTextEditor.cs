/*
 * Shows a stored number in the editor in a selectable unit by overriding the two conversion hooks
 * of LineNumberTextEditor, with both directions going through UnitConverterD with CurrentUnit.
 */
using System.Windows;
using System.Windows.Controls;
using Renrano.Type;
using Renrano.Utility.Converter;

namespace Renrano.UserControlLibrary
{
    public class LineUnitNumberTextEditor : LineNumberTextEditor
    {
        public string CurrentUnit
        {
            get { return (string)GetValue(CurrentUnitProperty); }
            set { SetValue(CurrentUnitProperty, value); }
        }

        /// <summary>
        /// CurrentUnit defaults to the name of UnitType.mm, so conversions use that unit until
        /// another is set.
        /// </summary>
        public static readonly DependencyProperty CurrentUnitProperty =
            DependencyProperty.Register(hd.bxh(7403), typeof(string), typeof(LineUnitNumberTextEditor), new FrameworkPropertyMetadata(UnitType.mm.ToString(), FrameworkPropertyMetadataOptions.None, OnCurrentUnitChanged));

        private static void OnCurrentUnitChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            LineUnitNumberTextEditor thisControl = (LineUnitNumberTextEditor)d;
        }

        public LineUnitNumberTextEditor()
        {
        }
        internal override decimal GetValue2Text(decimal value)
        {
            // Converts the stored value from Du into CurrentUnit, passing through double, so
            // digits beyond double precision are lost.
            return (decimal)UnitConverterD.Du2SomeUnit(CurrentUnit, (double)value);
        }

        internal override decimal GetText2Value(decimal text)
        {
            // Reverses GetValue2Text by converting a number typed in CurrentUnit back to Du.
            return (decimal)UnitConverterD.SomeUnit2Du(CurrentUnit, (double)text);
        }
    }
}
