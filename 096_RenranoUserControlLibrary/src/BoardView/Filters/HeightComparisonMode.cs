/*
 * Five height comparison modes with explicit values zero through four.
 */
namespace Renrano.UserControlLibrary.BoardView.Filters
{
    public enum HeightComparisonMode
    {
        GreaterThan = 0,
        GreaterThanOrEqual = 1,
        LessThan = 2,
        LessThanOrEqual = 3,
        Equal = 4
    }
}
