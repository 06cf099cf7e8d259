namespace Renrano.Utility
{
    public partial class Math
    {
        /// <summary>
        /// The row to select after rows were removed from a list: the old index kept within the new count
        /// (the last row when it fell past the end), or -1 when the list is empty.
        /// </summary>
        public int GetSelectedIndex(int index, int count)
        {
            if (count <= 0)
            {
                return -1;
            }
            if (index < 0)
            {
                return 0;
            }
            return index >= count ? count - 1 : index;
        }
    }
}
