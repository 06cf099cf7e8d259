/*
 * Reuses the NumericUpDown control but swaps its inner NumberText for a UnitNumberText, binding
 * the new box's value, format and unit two-way to this control's properties. The swap happens in
 * the constructor, so ctlNumberText refers to the unit-aware box for the whole life of the
 * control. CurrentUnit starts as the mm unit name, and SetIncrementValue converts a step into the
 * current unit before storing it as IncrementText.
 */
using Renrano.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Wpf;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Renrano.UserControlLibrary
{
    public class UnitNumericUpDown : NumericUpDown
    {
        /// <summary>
        /// 表示単位 DependencyProperty
        /// </summary>
        public static readonly DependencyProperty CurrentUnitProperty = DependencyProperty.Register(nameof(CurrentUnit), typeof(string),
                                                                                                    typeof(UnitNumericUpDown),
                                                                                                    new FrameworkPropertyMetadata(UnitType.mm.ToString(),
                                                                                                                                  FrameworkPropertyMetadataOptions.None,
                                                                                                                                  OnCurrentUnitChanged));

        /// <summary>
        /// 表示単位 プロパティ
        /// </summary>
        public string CurrentUnit
        {
            get { return (string)GetValue(CurrentUnitProperty); }
            set { SetValue(CurrentUnitProperty, value); }
        }

        /// <summary>
        /// 表示単位 変更イベント
        /// </summary>
        private static void OnCurrentUnitChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            UnitNumericUpDown unitNumeric = (UnitNumericUpDown)d;
        }

        /// <summary>
        /// constructor
        /// </summary>
        public UnitNumericUpDown() : base()
        {
            // Relies on the base constructor having already built ctlNumberText inside a Panel;
            // the replacement goes into that same panel.
            Panel parent = WpfUtility.GetParent<Panel>(ctlNumberText);
            parent.Children.Remove(ctlNumberText);

            // Only TextAlignment is copied from the old box; its other settings, attached layout
            // properties included, are not carried over.
            UnitNumberText ctlUnitNumberText = new UnitNumberText() { TextAlignment = ctlNumberText.TextAlignment };

            Binding bindValue = new Binding()
            {
                Source = this,
                Mode = BindingMode.TwoWay,
                Path = new PropertyPath(nameof(Value))
            };

            Binding bindTextStringFormat = new Binding()
            {
                Source = this,
                Mode = BindingMode.TwoWay,
                Path = new PropertyPath(nameof(TextStringFormat))
            };

            Binding bindCurrentUnit = new Binding()
            {
                Source = this,
                Mode = BindingMode.TwoWay,
                Path = new PropertyPath(nameof(CurrentUnit))
            };

            BindingOperations.SetBinding(ctlUnitNumberText, NumberText.ValueProperty, bindValue);
            BindingOperations.SetBinding(ctlUnitNumberText, NumberText.TextStringFormatProperty, bindTextStringFormat);
            BindingOperations.SetBinding(ctlUnitNumberText, UnitNumberText.CurrentUnitProperty, bindCurrentUnit);

            // The new box is added at the end of the panel's children. The field is reassigned so
            // that base-class code using ctlNumberText now reaches the new box.
            parent.Children.Add(ctlNumberText = ctlUnitNumberText);
        }

        /// <summary>
        /// 表示単位での増減値を設定
        /// </summary>
        /// <param name="value"></param>
        public void SetIncrementValue(decimal value)
        {
            // If CurrentUnit names a known unit, the step is converted into that unit through
            // double before it is stored. An unrecognized unit name stores the value unchanged.
            if(UnitType.Dictionary.ContainsKey(CurrentUnit))
            {
                IncrementText = (decimal)UnitConverterD.Du2SomeUnit(UnitType.Dictionary[CurrentUnit], (double)value);
            }
            else
            {
                IncrementText = value;
            }
        }
    }
}
