using NPOI.SS.Util;
using NPOI.XSSF.UserModel;
using Renrano.Soap.Excel;
using Xunit;

namespace Renrano.Soap.Tests
{
    /// <summary>
    /// The row work of the BOM Excel templates: rows added below a template row and the variation
    /// header block taken out of a sheet.
    /// </summary>
    public class ExcelTemplateTests
    {
        [Fact]
        public void A_row_added_below_a_merged_template_row_keeps_the_merge_on_both_rows()
        {
            var sheet = new XSSFWorkbook().CreateSheet("BOM");
            var template = sheet.CreateRow(2);
            template.CreateCell(0).SetCellValue("part");
            template.CreateCell(1).SetCellValue(string.Empty);
            sheet.AddMergedRegion(new CellRangeAddress(2, 2, 0, 1));

            // Row 3 does not exist, so it is made as a copy of the template row above it.
            var added = sheet.GetOrCopyRowFromPrevious(3);

            Assert.Equal(3, added.RowNum);
            Assert.Equal("part", sheet.GetRow(2).GetCell(0).StringCellValue);
            Assert.Equal(2, sheet.NumMergedRegions);
            Assert.Contains(sheet.MergedRegions, r => r.FirstRow == 2 && r.LastRow == 2 && r.FirstColumn == 0 && r.LastColumn == 1);
            Assert.Contains(sheet.MergedRegions, r => r.FirstRow == 3 && r.LastRow == 3 && r.FirstColumn == 0 && r.LastColumn == 1);
        }
    }
}
