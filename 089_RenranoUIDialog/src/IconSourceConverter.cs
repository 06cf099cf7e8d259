/*
 * Maps a status string from the bound value to an icon image. Two known strings give no icon, two
 * others select an image location from the string table, and empty or unknown input gives null.
 * The chosen location is loaded with BitmapFrame as an absolute URI.
 */
using System;
using System.Windows.Data;
using System.Windows.Media.Imaging;

using Renrano.Utility.Debug;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// IconSourceConverterクラス
    /// </summary>
    public class IconSourceConverter : IValueConverter
    {
        /// <summary>
        /// 変換処理
        /// </summary>
        /// <param name="value">変換前の値</param>
        /// <param name="target_type">変換後の型</param>
        /// <param name="parameter">パラメータ</param>
        /// <param name="culture">カルチャ</param>
        /// <returns>変換後の返り値</returns>
        public object Convert(object value, System.Type target_type, object parameter, System.Globalization.CultureInfo culture)
        {
            string path = String.Empty;

            var data = value.ToStringOrEmpty();
            // The status strings and the image locations all come from the string table, so which
            // branch is taken follows whatever that table holds.
            if (data == StringTable.GetString(160531))
            {
                return null;
            }
            else if (data == StringTable.GetString(160552))
            {
                return null;
            }
            else if (data == StringTable.GetString(160546))
            {
                path = StringTable.GetString(160560);
            }
            else if (data == StringTable.GetString(160571))
            {
                path = StringTable.GetString(160687);
            }
            else
            {
                // An empty or null value simply means no icon. A non-empty unrecognised value
                // calls Setting.Break and then continues with the empty path.
                if (string.IsNullOrEmpty(data)) return null;
                Setting.Break();
            }

            // Any failure while building the URI or decoding the image is swallowed and gives
            // null, so the binding shows no icon instead of throwing. This includes the empty path
            // left by an unrecognised value, which the Uri constructor rejects.
            try
            {
                return BitmapFrame.Create(new Uri(path, UriKind.Absolute));
            }
            catch { }
            return null;
        }

        /// <summary>
        /// 逆変換処理
        /// </summary>
        /// <param name="value">変換後の値</param>
        /// <param name="target_type">変換前の型</param>
        /// <param name="parameter">パラメータ</param>
        /// <param name="culture">カルチャ</param>
        /// <returns>逆変換後の値</returns>
        public object ConvertBack(object value, System.Type target_type, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
