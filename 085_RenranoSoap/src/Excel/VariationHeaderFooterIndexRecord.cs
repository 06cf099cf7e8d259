/*
 * Keeps a sheet together with a list of VariationRowsIndexRangeRecord entries. The list starts
 * empty and is exposed directly, so callers fill it themselves.
 */
using NPOI.SS.UserModel;
using System.Collections.Generic;

namespace Renrano.Soap.Excel
{
    public class VariationHeaderFooterIndexRecord
    {
        private ISheet sheet;
        private List<VariationRowsIndexRangeRecord> variationRowsIndexRangeRecord = new List<VariationRowsIndexRangeRecord>();
        public VariationHeaderFooterIndexRecord(ISheet sheet)
        {
            this.sheet = sheet;
        }

        public ISheet Sheet => sheet;

        public List<VariationRowsIndexRangeRecord> VariationRowsIndexRangeRecord => variationRowsIndexRangeRecord;
    }
}
