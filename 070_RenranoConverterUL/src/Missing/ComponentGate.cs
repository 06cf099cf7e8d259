using System.Collections.Generic;

namespace Renrano.Converter.UL
{
    /// <summary>
    /// One gate of a component group as Read_Component gathers it: the gate number and the
    /// component pins that name it.
    /// </summary>
    internal class iii
    {
        public iii(int gate)
        {
            this.gate = gate;
        }

        public int gate;

        public List<ULXmlNode_SCHCompPin> ch = new List<ULXmlNode_SCHCompPin>();
    }
}
