/*
 * Maps a collection of grid range entries to a new collection of doubles. Each entry is converted
 * to the currently selected unit unless the parameter is "default". The value must be an
 * ObservableCollection of Range.
 */
using Renrano.Data.Serialize.Config;
using Renrano.Type;
using Renrano.Utility.Converter;
using System;
using System.Collections.ObjectModel;
using System.Windows.Data;

namespace Renrano.UI.Window.Property.Control
{
    public class Range2SomeUnitConverter : IValueConverter
    {
        object IValueConverter.Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var str = parameter is string ? parameter.ToString() : string.Empty;
            var currentUnit = AbstractConfig.UnitType.SelectedUnitType;

            var ranges = value as ObservableCollection<Renrano.Data.Serialize.Config.Range>;
            // The result is a new collection, so later changes to the source ranges reach the
            // target only when the binding converts again.
            var result = new ObservableCollection<double>();
            foreach(var range in ranges)
            {
                if("default".Equals(str))
                    result.Add(range.Value);
                else
                    result.Add(UnitConverterD.Du2SomeUnit(currentUnit, range.Value));
            }
            return result;
        }

        object IValueConverter.ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
