/*
 * Declares a mutable point with 64-bit X and Y coordinates.
 */
namespace System.Drawing
{
    public interface IPointL
    {
        long X { get; set; }
        long Y { get; set; }
    }
}
