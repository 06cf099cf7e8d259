/*
 * Maps a database source key to its localized label: "CCM" and "Master" each get their own label,
 * and every other value, null included, gets the local-library label. The static overload gives
 * code outside bindings the same mapping.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
    public class OutputDatabaseNameConverter : IValueConverter
    {
        public static string Convert(string? str)
        {
            return str switch
            {
                "CCM" => LM.GetResource("QDB_Database_Edition_DialogBox_Text_DownloadCCMLibrary"),
                "Master" => LM.GetResource("QDB_Database_Edition_DialogBox_Text_InstalledLibrary"),
                _ => LM.GetResource("QDB_Database_Edition_DialogBox_Text_LocalLibrary")
            };
        }

        public object Convert(object? value, System.Type target_type, object? parameter, CultureInfo culture)
        {
            // ToStringOrNull hands the static overload a null for a null value, and that falls to
            // the local-library label.
            return Convert(value.ToStringOrNull());
        }

        public object ConvertBack(object? value, System.Type target_type, object? parameter, CultureInfo culture)
        {
            // ConvertBack turns the localized no-user label into an empty string and the
            // administrator label into "Administrator"; any other value is returned unchanged.
            if (value.ToStringOrNull() == LM.GetResource("QDB_UserName_Setting_DialogBox_Text_NoUser")) return "";
            if (value.ToStringOrNull() == LM.GetResource("QDB_UserName_Setting_DialogBox_Text_Administrator")) return "Administrator";
            return value;
        }
    }
}
