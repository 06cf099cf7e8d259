using System;
using System.Linq;
using System.Windows;
using Renrano.Data.Serialize.Config;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// Grid-step drop-down (095: design-rule property panels; 096's EditSnapStepComboBox and EditPCBSnapStepComboBox
    /// derive from it with the snap ranges): the steps of its range setting (AbstractConfig.GridRange here) are
    /// offered, a step may be typed; GridStep is the chosen step.
    /// </summary>
    public class EditGridStepComboBox : NumberUpDownComboBox
    {
        protected virtual AbstractRangeConfig Range => AbstractConfig.GridRange;

        /// <summary>The caption of the entry that leads to the range setting.</summary>
        protected virtual string EditSettingString => LM.GetResource(LM.String.Str_Edit);

        public static readonly DependencyProperty GridStepProperty = DependencyProperty.Register(
            nameof(GridStep), typeof(decimal?), typeof(EditGridStepComboBox),
            new FrameworkPropertyMetadata(decimal.One, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnGridStepChanged));

        public decimal? GridStep
        {
            get => (decimal?)GetValue(GridStepProperty);
            set => SetValue(GridStepProperty, value);
        }

        static void OnGridStepChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var source = (EditGridStepComboBox)d;
            if (e.NewValue is decimal step) source.Value = step;
        }

        public EditGridStepComboBox()
        {
            IsEditable = true;
            Loaded += (a, b) => ItemsSource = Range?.Ranges?.Select(r => (decimal)r.Value).ToList();
        }

        protected override void OnSelectionChanged(System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (SelectedItem is decimal step) GridStep = step;
            base.OnSelectionChanged(e);
        }
    }
}
