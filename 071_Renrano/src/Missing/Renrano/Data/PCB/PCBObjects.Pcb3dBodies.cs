using System.Collections.Generic;

namespace Renrano.Data.PCB
{
    public partial class PCBObjects
    {
        private List<Pcb3dBody> pcb3dBodiesField;

        /// <summary>
        /// The 3D bodies placed on the board itself (not on a part), in placement order; created empty on
        /// first read.
        /// </summary>
        public List<Pcb3dBody> Pcb3dBodies
        {
            get => pcb3dBodiesField ?? (pcb3dBodiesField = new List<Pcb3dBody>());
            set => pcb3dBodiesField = value;
        }
    }
}
