/*
 * Exposes a sequence of RectangleL values as the diff rectangles.
 */
using System.Collections.Generic;

namespace Renrano.UserControlLibrary
{
    public interface IDiffCapture
    {
        IEnumerable<RectangleL> DiffRectangles { get; }
    }
}
