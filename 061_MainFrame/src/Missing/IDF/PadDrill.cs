using System.Collections.Generic;
using Renrano.Data.PCB;
using Renrano.Type;

namespace Renrano.Command.MainFrame.IDF.Section30
{
    /// <summary>
    /// A pad or via stack on its way to the IDF drilled-holes section: the stack's ID, kind and owning part's reference,
    /// the electric layers its drill runs through and the drill's outline.
    /// </summary>
    internal class PadDrill
    {
        public int ID;
        public PCBItemType type;
        public string Reference;
        public List<int> DrillLayer;
        public Vectors Vectors;
    }
}
