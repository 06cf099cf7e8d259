using Renrano.Data.PCB.Area;
using Renrano.Data.PCB.Draw;
using Renrano.Data.PCB.FigureText;
using Renrano.Data.PCB.Label;
using Renrano.Data.PCB;
using System.Collections.Generic;

namespace Renrano.Interface.UI.Document
{
    /// <summary>
    /// Exposes the 3D bodies attached to a board symbol.
    /// </summary>
    public interface IPCBSymbolDocument
    {
		List<Body3D> Body3Ds { get; }
    }
}
