/*
 * Grid-step combo boxes for snap steps that take their limits from snap range configs instead of
 * the base class's. The PCB variant changes only the range.
 */
using System;
using System.Windows;
using Renrano.Data.Serialize.Config;

namespace Renrano.UserControlLibrary
{
    public class EditSnapStepComboBox : EditGridStepComboBox
    {
        /// <summary>
        /// The range is read through this override, so the base combo box logic works over
        /// AbstractConfig.SnapRange here.
        /// </summary>
        protected override AbstractRangeConfig Range => AbstractConfig.SnapRange;
        protected override string EditSettingString => LM.GetResource(LM.String.Str_Edit);
        /// <summary>
        /// The 'new' keyword hides the base GridStepProperty: code holding the control as
        /// EditGridStepComboBox reaches the base property, not this one. The default is
        /// decimal.One.
        /// </summary>
        new public static readonly DependencyProperty GridStepProperty = DependencyProperty.Register(
               nameof(GridStep),
               typeof(decimal?),
               typeof(EditSnapStepComboBox),
               new FrameworkPropertyMetadata(decimal.One, FrameworkPropertyMetadataOptions.None, new PropertyChangedCallback(OnGridStepChanged)));
        new public decimal? GridStep
        {
            get => (decimal?)GetValue(GridStepProperty);
            set => SetValue(GridStepProperty, value);
        }
        private static void OnGridStepChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var source = d as EditSnapStepComboBox;
            // Refreshes the edit box text only after the template is applied and EditableTextBox
            // exists; an earlier change updates the value without touching any text.
            if (source.Template != null && source.EditableTextBox != null)
                source.EditableTextBox.UpdateText();
        }

        public EditSnapStepComboBox()
        {
        }
    }

    public class EditPCBSnapStepComboBox : EditSnapStepComboBox
    {
        /// <summary>
        /// Only the range differs from EditSnapStepComboBox; GridStep and its text refresh are
        /// inherited.
        /// </summary>
        protected override AbstractRangeConfig Range => AbstractConfig.PCBSnapRange;

        public EditPCBSnapStepComboBox()
        {
        }
    }
}
