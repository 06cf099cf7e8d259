/*
 * Enables a command only when exactly one object is selected and no object of an excluded kind is
 * selected. Junctions are excluded in the schematic, and thermal lines and cutouts on the PCB.
 */
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI;
using System;
using System.Linq;


namespace Renrano.UI
{
    public class SingleSelectObserveCommandAttribute : AllObserveCommandAttribute
    {
        public SingleSelectObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame)
            : base(identify, main_frame) { }

        protected override bool _get_is_enable_sch()
        {
            return 1 == SelectedSCHObjects.Keys.Count && 0 == SelectedSCHObjects.JunctionIDs.Count();
        }

        protected override bool _get_is_enable_pcb()
        {
            // For example, a Keys count of 1 with a CutoutIDs count of 1 is refused, while a Keys
            // count of 1 with both excluded counts at 0 passes.
            return 1 == SelectedPCBObjects.Keys.Count && 0 == SelectedPCBObjects.ThermalLineIDs.Count && 0 == SelectedPCBObjects.CutoutIDs.Count;
        }
    }
}
