using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Renrano.Data
{
    public partial class PrinterSettingData
    {
        /// <summary>
        /// Setter of the print setting view models built on this class (089 ExportPrintSettings,
        /// SchematicPrintSettings, DrillPrintSettings, PrintSettingsViewModel2): stores the value and announces the
        /// change as this class's own properties do; true when the value changed.
        /// </summary>
        protected bool SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
            {
                return false;
            }
            this.OnBeforePropertyChanged(propertyName, this);
            field = value;
            this.OnAfterPropertyChanged(propertyName, this);
            return true;
        }
    }
}
