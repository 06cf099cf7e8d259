/*
 * Enables wiring commands when the selection holds at least one connectable item. In the schematic
 * that means signal wires, power pins or pins. On the PCB it means routes of any kind, pad stacks,
 * via stacks, copper or symbols.
 */
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI;
using System.Linq;


namespace Renrano.UI
{
    public class SelectWireObserveCommandAttribute : AllObserveCommandAttribute
    {
        public SelectWireObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame)
            : base(identify, main_frame)
        {

        }

        protected override bool _get_is_enable_sch()
        {
            // The || operator short-circuits left to right, so later collections are not queried
            // once one has an element.
            if (SelectedSCHObjects.SignalWireValues.Any() || SelectedSCHObjects.PowerPinValues.Any() || SelectedSCHObjects.PinValues.Any()) return true;

            return false;
        }

        protected override bool _get_is_enable_pcb()
        {
            // 選択中のオブジェクトに配線があれば有効
            if(SelectedPCBObjects.RouteIDs.Any() || SelectedPCBObjects.ArcRouteIDs.Any() || SelectedPCBObjects.PolyRouteIDs.Any() ||
                SelectedPCBObjects.PadStackIDs.Any() || SelectedPCBObjects.ViaStackIDs.Any() || SelectedPCBObjects.CopperIDs.Any() || SelectedPCBObjects.SymbolIDs.Any()) 
                return true;

            return false;
        }
    }
}
