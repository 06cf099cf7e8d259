using System.Collections.Generic;

namespace Renrano.Converter.UL
{
    /// <summary>
    /// One gate of a component group as Read_Component gathers it: the gate number and the
    /// component pins that name it.
    /// </summary>
    internal class ComponentGate
    {
        public ComponentGate(int gate)
        {
            this.gate = gate;
        }

        public int gate;

        public List<ULXmlNode_SCHCompPin> pins = new List<ULXmlNode_SCHCompPin>();
    }
}
