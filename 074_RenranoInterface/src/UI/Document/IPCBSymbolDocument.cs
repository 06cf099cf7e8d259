/*
 * Exposes the list of Body3D items held by a PCB symbol document.
 */
using Renrano.Data.PCB;
using System.Collections.Generic;

namespace Renrano.Interface.UI.Document
{
    public interface IPCBSymbolDocument
    {
		List<Body3D> Body3Ds { get; }
    }
}
