/*
 * Holds a data index and a column index, both fixed at construction and exposed only through
 * read-only properties.
 */
namespace Renrano.Soap.Excel
{
    public class HistoryDirectKeywordInfo
    {
        private readonly int data_index;
        private readonly int column_index;

        public HistoryDirectKeywordInfo(int data_index, int column_index)
        {
            this.data_index = data_index;
            this.column_index = column_index;
        }

        public int DataIndex => data_index;
        public int ColumnIndex => column_index;
    }
}
