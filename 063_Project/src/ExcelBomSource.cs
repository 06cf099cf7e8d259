/*
 * Composite attribute reader over BOM lines for Excel export. It takes its two grouping and
 * counting flags from the export template option, and fixes the range separator and long range
 * format.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using System.Collections.Generic;

internal sealed class ExcelBomSource : CompositeBomAttributeReader
{
    protected override string RangeSeparator => StringTable.cbx(33398);

    protected override bool UseShortRangeFormat => false;

    public ExcelBomSource(IEnumerable<IBomAttributeReader> Lines, IExportTemplateExcelOption setting)
        : base(Lines, setting.IsGroupingViewFormatListing, setting.IsCountNoMountLibrary)
    {
    }
}
