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

        [Fact]
        public void Variation_header_block_with_a_blank_row_is_copied_whole_into_the_template_sheet()
        {
            var workbook = new XSSFWorkbook();
            var sheet = workbook.CreateSheet("BOM");
            sheet.CreateRow(0).CreateCell(0).SetCellValue("%variation_head_s::");
            sheet.CreateRow(1).CreateCell(0).SetCellValue("first");
            // Row 2 is left blank: the sheet holds no row there.
            sheet.CreateRow(3).CreateCell(0).SetCellValue("third");
            sheet.CreateRow(4).CreateCell(0).SetCellValue("%variation_head_e::");

            var extractor = new VariationHeaderFooterExtractor(workbook);
            extractor.CleanSheetAndCreateTemplateSheet();

            var header = extractor.HeaderFooterTemplateSheet;
            Assert.Equal(0, extractor.HeaderFirstNumber);
            Assert.Equal(2, extractor.HeaderLastNumber);
            Assert.Equal("first", header.GetRow(0).GetCell(0).StringCellValue);
            Assert.Equal("third", header.GetRow(2).GetCell(0).StringCellValue);
        }
    }
}
