/*
 * Converts a layer number to a view number by keeping its low byte, and ConvertBack rebuilds the
 * layer number by adding the layer type named in the converter parameter. The two directions are
 * inverses only when the parameter matches the layer's type.
 */
using System.Globalization;
using System.Windows.Data;

namespace Renrano.Utility.BindingConverter
{
    public class LayerNoToViewNoConverter : IValueConverter
    {
        /// <summary>
        /// 表示するレイヤ種別
        /// </summary>
        public enum LayerType
        {
            /// <summary>
            /// Each layer type takes the high byte, leaving the low byte for the view number.
            /// </summary>
            Electric = 0x0000,
            Silk = 0x100,
            Paste = 0x200,
            Solder = 0x300,
            Custom = 0x400,
        }

        /// <summary>
        /// レイヤ番号からViewNoを取得する
        /// </summary>
        public object Convert(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return 0;
            }

            // If parsing fails, TryParse sets v to 0, so the method returns 0.
            if (!int.TryParse(value.ToString(), out int v))
            {
                return v;
            }

            // For example, 0x205 & 0xFF gives view number 5.
            return v & 0xFF;
        }

        /// <summary>
        /// ViewNoからレイヤ番号を算出する
        /// </summary>
        public object ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return 0;
            }

            if (!int.TryParse(value.ToString(), out int v))
            {
                return v;
            }

            // The parameter name is matched ignoring case, and a missing or unknown name falls
            // back to Custom.
            var pt = parameter == null ? LayerType.Custom.ToString() : parameter.ToString();

            uint lyrType;
            if (string.Compare(pt, LayerType.Electric.ToString(), true) == 0)
                lyrType = (uint)LayerType.Electric;
            else if (string.Compare(pt, LayerType.Silk.ToString(), true) == 0)
                lyrType = (uint)LayerType.Silk;
            else if (string.Compare(pt, LayerType.Paste.ToString(), true) == 0)
                lyrType = (uint)LayerType.Paste;
            else if (string.Compare(pt, LayerType.Solder.ToString(), true) == 0)
                lyrType = (uint)LayerType.Solder;
            else
                lyrType = (uint)LayerType.Custom;

            // For example, parameter "paste" with view number 5 gives 0x200 + 5 = 0x205.
            return lyrType + v;
        }
    }
}
