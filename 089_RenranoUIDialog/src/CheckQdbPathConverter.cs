/*
 * Reports whether a bound path string belongs to the category named by the converter parameter,
 * returning a bool for display. The installed and temporary database paths are built on first use
 * and cached in instance fields, so later calls compare against the same strings. The network and
 * remote checks are plain string tests on the value.
 */
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.IO;
using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Data;

namespace Renrano.UI.Dialog
{
    public class CheckQdbPathConverter : IValueConverter
    {
        /// <summary>
        /// Null until the first "Installed" call fills it, and then kept for the life of this
        /// converter instance.
        /// </summary>
        string installed_database_path;
        string temp_database_path;

        object IValueConverter.Convert(object value, System.Type target_type, object parameter, CultureInfo culture)
        {
            // An unknown or null parameter matches no case and falls through to false.
            switch (parameter.ToStringOrEmpty())
            {
                case "Installed":
                    installed_database_path ??= Parts.DefaultIO.GetSQLitePath();
                    // Plain string equality, so it is ordinal and case-sensitive, and a path
                    // differing only in letter case or separator style does not match.
                    if (value.ToStringOrEmpty() == installed_database_path) return true;
                    break;
                case "Temporary":
                    temp_database_path ??= Path.Combine(ApplicationPath.CachesNestedUserAllVersionDirectory, Const.NamedConstants.Name.TempSQLiteDatabase);
                    if (value.ToStringOrEmpty() == temp_database_path) return true;
                    break;
                case "Network":
                    // The value is split on both slash kinds, and one whole segment must equal
                    // NetworkPathHead; a segment that only contains it does not count.
                    if (value.ToStringOrEmpty().Split('/', '\\').Contains(Const.NamedConstants.Name.NetworkPathHead)) return true;
                    break;
                case "Remote":
                    // This is a case-insensitive suffix test, so a value whose extension is
                    // written in upper case still matches.
                    if (value.ToStringOrEmpty().EndsWith($".{Extension.File_.Extension}", StringComparison.InvariantCultureIgnoreCase)) return true;
                    break;
            }

            return false;
        }

        object IValueConverter.ConvertBack(object value, System.Type target_type, object parameter, CultureInfo culture)
        {
            // UnsetValue tells WPF that no value is produced in the reverse direction.
            return System.Windows.DependencyProperty.UnsetValue;
        }
    }

}
