/*
 * Sets up a NumberText for lengths in the configured unit. The display format takes its decimal
 * places from the selected unit's SignificantFigure, and the accepted range is minus to plus
 * 1,000,000 passed through Mm2Du. The static constructor stores these as metadata defaults for the
 * type. The instance constructor assigns them again from the current configuration, together with
 * the unit label.
 */
using Renrano.Data.Serialize.Config;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Renrano.UserControlLibrary
{
    public class EditDuTextBox : NumberText
    {
        static EditDuTextBox()
        {
            // For example, a SignificantFigure of 3 builds {0:F3}, which formats 12.5 as 12.500.
            TextStringFormatProperty.OverrideMetadata(typeof(EditDuTextBox), new FrameworkPropertyMetadata("{0:F" + AbstractConfig.UnitType.SelectedUnitType.SignificantFigure + "}"));
            // The range limits are computed once, when the type is first used, and cast to decimal
            // to match the NumberText limit properties.
            MinValueProperty.OverrideMetadata(typeof(EditDuTextBox), new FrameworkPropertyMetadata((decimal)UnitConverterD.Mm2Du(-1000000)));
            MaxValueProperty.OverrideMetadata(typeof(EditDuTextBox), new FrameworkPropertyMetadata((decimal)UnitConverterD.Mm2Du(1000000)));
        }

        public EditDuTextBox()
        {
            TextStringFormat = "{0:F" + AbstractConfig.UnitType.SelectedUnitType.SignificantFigure + "}";
            MinValue = (decimal)UnitConverterD.Mm2Du(-1000000);
            MaxValue = (decimal)UnitConverterD.Mm2Du(1000000);
            CurrentUnit = AbstractConfig.UnitType.SelectedUnitTypeString;
        }

        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Replaces the unit label only while it still equals the property's default and has no
            // binding. A label set in markup or supplied by a binding is kept.
            if (CurrentUnit == (string)CurrentUnitProperty.DefaultMetadata.DefaultValue && GetBindingExpression(CurrentUnitProperty) == null)
            {
                CurrentUnit = AbstractConfig.UnitType.SelectedUnitTypeString;
            }
        }
    }
}
