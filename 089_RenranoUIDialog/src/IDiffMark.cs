/*
 * Numbered difference marker with coordinate text, whose area is given as a PCB rectangle or as
 * schematic lines, plus a drawing area.
 */
using System.Collections.Generic;

namespace Renrano.UI.Dialog
{
    public interface IDiffMark : IGetablePcbArea
    {
        int Number { get; }

        string CoordinateX { get; }

        string CoordinateY { get; }

        Renrano.Data.PCB.Rectangle GetPcbMark();

        IEnumerable<Renrano.Data.Line> GetSchMark();
    }
}
