/*
 * Bundles the settings for a BOM export: the target path, the attribute columns to write, and the
 * grouping flags. All of them are fixed at construction and are read-only afterward.
 */
using System.Linq;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    public class ExportRecordSourceBomOption : IExportRecordSourceOption
    {
        /// <summary>
        /// エクスポート先のパス
        /// </summary>
        public string ExportPath { get; }

        /// <summary>
        /// エクスポートする属性
        /// </summary>
        public BomSettingAttributeHeader[] ExportAttributes { get; }

        /// <summary>
        /// グループ化するかどうか
        /// </summary>
        public bool IsGrouping { get; }

        /// <summary>
        /// グループ化した場合に第1引数と同じかどうか
        /// </summary>
        public bool IsGroupingViewFormatListing { get; }

        /// <summary>
        /// Schema.BOM生成機能を使用して実装されていないライブラリをカウントするかどうか
        /// </summary>
        public bool IsCountNoMountLibrary { get; }

        public ExportRecordSourceBomOption(string export_path, string[] export_columns, bool is_grouping, bool is_grouping_view_format_listing)
        {
            ExportPath = export_path;
            // Each column name becomes a visible header with ColumnLength 0, in the given order;
            // for example, ["Ref", "Value"] yields two headers. A null export_columns makes Select
            // throw ArgumentNullException.
            ExportAttributes = export_columns.Select(c => new BomSettingAttributeHeader() { AttributeName = c, ColumnLength = 0, IsVisible = true }).ToArray();
            IsGrouping = is_grouping;
            IsGroupingViewFormatListing = is_grouping_view_format_listing;
        }
    }
}
