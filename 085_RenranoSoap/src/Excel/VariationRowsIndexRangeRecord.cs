/*
 * Holds an inclusive block of row indexes given by a movable start and a row count fixed at
 * construction.
 */
namespace Renrano.Soap.Excel
{
    public class VariationRowsIndexRangeRecord
    {
        /// <summary>
        /// The count cannot change, so setting StartIndex moves the whole block.
        /// </summary>
        private readonly int _rows_count;
        private int _start_index;

        public int EndIndex
        {
            get
            {
                // Inclusive end: start 10 with 3 rows gives 12, and a count of 0 gives start minus
                // 1.
                return _start_index + _rows_count - 1;
            }
        }
        public int StartIndex
        {
            get
            {
                return _start_index;
            }
            set
            {
                _start_index = value;
            }
        }

        public VariationRowsIndexRangeRecord(int start_index, int rows_count)
        {
            _start_index = start_index;
            _rows_count = rows_count;
        }
    }
}
