/*
 * Subtracts the given rectangles from a set of lines and returns the resulting lines.
 */
using System.Collections.Generic;

namespace Renrano.Data.Interface
{
    using Renrano.Data.PCB;

    public interface ISideViewLineSubtracter
    {
        IEnumerable<Line> Subtract(IEnumerable<Line> lines, IEnumerable<RectangleL> use_rectangle);
    }
}
