/*
 * Command-driven pad document that belongs to an IRenranoWindow and holds a settable file path and
 * a settable list of PadStack entries.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Interface.UI.Window;
using System.Collections.Generic;

namespace Renrano.Interface.UI.Document
{
    public interface IPadDocument : ICommandDriven
    {
        IRenranoWindow ParentWindow { get; }
        string FilePath { get; set; }
        List<PadStack> PadStackList { get; set; }
    }
}
