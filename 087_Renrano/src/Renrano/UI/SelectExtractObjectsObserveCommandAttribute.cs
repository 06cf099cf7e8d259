/*
 * Enables a command when the selection in the active view contains at least one symbol ID,
 * whatever else is selected.
 */
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI;
using System;
using System.Linq;

namespace Renrano.UI
{
    public class SelectExtractObjectsObserveCommandAttribute : AllObserveCommandAttribute
    {
        public SelectExtractObjectsObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame)
            : base(identify, main_frame) { }

        protected override bool _get_is_enable_sch()
        {
            // The schematic side counts through LINQ Count() while the PCB side reads a Count
            // property. Both only test for zero.
            return 0 < SelectedSCHObjects.SymbolIDs.Count();
        }

        protected override bool _get_is_enable_pcb()
        {
            return 0 < SelectedPCBObjects.SymbolIDs.Count;
        }
    }
}
