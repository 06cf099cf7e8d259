using Renrano.Type;
using Renrano.Utility.Extension;
using System;
using System.Globalization;
using System.Windows.Data;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// 差動ペア線タイプ文字列に変換するコンバーター
    /// </summary>
    public class DiffTypeToStringConverter : IValueConverter
    {
        #region 列挙型を文字列変換用
        /// <summary>
        /// 列挙型を文字列に変換するコンバーター
        /// </summary>
        /// <param name="value">コンバーター引数</param>
        /// <param name="target_type">コンバート後の型</param>
        /// <param name="parameter">未使用</param>
        /// <param name="culture">カルチャ</param>
        /// <returns>本ファンクションの結果</returns>
        public object Convert(object value, System.Type target_type, object parameter, CultureInfo culture)
        {
            if (value is DiffType QType) return QType.ToDescription();
            // Any value that is not a DiffType, null included, is shown as the no-diff
            // description.
            return DiffType.NoDiff.ToDescription();
        }
        /// <summary>
        /// 列挙型を文字列で戻すコンバーター
        /// </summary>
        /// <param name="value">コンバーター引数</param>
        /// <param name="target_type">元に戻る型</param>
        /// <param name="parameter">未使用</param>
        /// <param name="culture">カルチャ</param>
        /// <returns>列挙型を文字列から戻した物</returns>
        public object ConvertBack(object value, System.Type target_type, object parameter, CultureInfo culture)
        {
            // Null is turned into an empty string before parsing, so the parser never receives
            // null.
            return DiffType.StringToParse(value.ToStringOrEmpty());
        }
        #endregion
    }
}
