using System.Linq;
using System.Windows.Controls;
using System.Windows.Data;
using Renrano.Utility.Collection;

namespace Renrano.Utility.Wpf
{
    /// <summary>
    /// A list view's content as CSV rows (called by the rule-check list panel of 095, the direction window of 095 and
    /// 089's message list and diff mark list; in no file).
    /// </summary>
    public static partial class WpfUtility
    {
        /// <summary>
        /// Writes the list as it shows: a header line of the grid columns' headers, then a line per row in the view's order
        /// (its sort and filter), each cell the value the column's DisplayMemberBinding shows. A list without grid columns
        /// writes a line per row with the row's text.
        /// </summary>
        public static void ListViewContentToCsvFormat(this ListView view, CSVBuilder builder)
        {
            var columns = (view.View as GridView)?.Columns;
            if (columns == null || columns.Count == 0)
            {
                foreach (var item in view.Items) builder.WriteLine(item?.ToString() ?? string.Empty);
                return;
            }
            builder.WriteLine(columns.Select(c => _header_text(c.Header)));
            foreach (var item in view.Items)
            {
                builder.WriteLine(columns.Select(c => _cell_text(item, c.DisplayMemberBinding as Binding)));
            }
        }

        private static string _header_text(object header)
        {
            switch (header)
            {
                case null: return string.Empty;
                case TextBlock text: return text.Text;
                case ContentControl content: return _header_text(content.Content);
                default: return header.ToString();
            }
        }

        private static string _cell_text(object item, Binding binding)
        {
            if (item == null || binding?.Path == null) return string.Empty;
            object value = item;
            foreach (var name in binding.Path.Path.Split('.'))
            {
                if (value == null) break;
                value = value.GetType().GetProperty(name)?.GetValue(value);
            }
            if (binding.Converter != null)
                value = binding.Converter.Convert(value, typeof(string), binding.ConverterParameter, binding.ConverterCulture ?? System.Globalization.CultureInfo.CurrentCulture);
            if (!string.IsNullOrEmpty(binding.StringFormat) && value != null)
                return string.Format(binding.StringFormat, value);
            return value?.ToString() ?? string.Empty;
        }
    }
}
