/*
 * Four one-way WPF converters that read a single property off a PCB material object for display:
 * conductivity, specific gravity, relative permittivity and dissipation factor. Each one passes a
 * null input through as null, and each ConvertBack returns null.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using Renrano.Utility;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
    #region 導電率
    /// <summary>
    /// Reads Conductivity from a ConductiveMaterial bound as the value.
    /// </summary>
    public class ConductivityConverter : IValueConverter
    {
        public object Convert(object value, System.Type target_type, object parameter, CultureInfo culture)
        {
            // A null binding value is returned as is, before any cast.
            if (value == null) return value;
            var conductor=value as Renrano.Data.PCB.ConductiveMaterial;
            return conductor.Conductivity;
        }

        public object ConvertBack(object value, System.Type target_type, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
    #endregion

    public class SpecificGravityConverter : IValueConverter
    {
        public object Convert(object value, System.Type target_type, object parameter, CultureInfo culture)
        {
            if (value == null) return value;
            // The property is read from AbstractMaterial, so any material type deriving from it is
            // accepted here.
            var conductor = value as Renrano.Data.PCB.AbstractMaterial;
            return conductor.SpecificGravity;
        }

        public object ConvertBack(object value, System.Type target_type, object parameter, CultureInfo culture)
        {
            return null;
        }
    }

    /// <summary>
    /// Reads from InsulatingMaterial, the same input type that DissipationFactorConverter uses.
    /// </summary>
    public class RelativePermittivityConverter : IValueConverter
    {
        public object Convert(object value, System.Type target_type, object parameter, CultureInfo culture)
        {
            if (value == null) return value;
            // The cast uses 'as', so the value is expected to be an InsulatingMaterial or a
            // subtype.
            var conductor = value as Renrano.Data.PCB.InsulatingMaterial;
            return conductor.RelativePermittivity;
        }

        public object ConvertBack(object value, System.Type target_type, object parameter, CultureInfo culture)
        {
            return null;
        }
    }

    public class DissipationFactorConverter : IValueConverter
    {
        public object Convert(object value, System.Type target_type, object parameter, CultureInfo culture)
        {
            if (value == null) return value;
            var conductor = value as Renrano.Data.PCB.InsulatingMaterial;
            return conductor.DissipationFactor;
        }

        public object ConvertBack(object value, System.Type target_type, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
