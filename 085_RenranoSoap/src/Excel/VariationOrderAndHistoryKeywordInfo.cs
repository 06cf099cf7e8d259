/*
 * Holds a column index, a maximum row and an offset index, all read-only. The constructor takes
 * them in the order max_row, offset_index, column_index, which differs from the property order.
 */
namespace Renrano.Soap.Excel
{
    public class VariationOrderAndHistoryKeywordInfo
    {
        private readonly int column_index;
        private readonly int max_row;
        private readonly int offset_index;

        public int ColumnIndex => column_index;
        public int MaxRow => max_row;
        public int Offset_Index => offset_index;
        public VariationOrderAndHistoryKeywordInfo(int max_row, int offset_index, int column_index)
        {
            this.max_row = max_row;
            this.offset_index = offset_index;
            this.column_index = column_index;
        }
    }
}
