/*
 * Enables a command whenever the active view has at least one selected object, in both schematic
 * and PCB, whatever the object kind.
 */
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI;
using System.Linq;


namespace Renrano.UI
{
    public class SelectedObserveCommandAttribute : AllObserveCommandAttribute
    {
        public SelectedObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame)
            : base(identify, main_frame) { }

        protected override bool _get_is_enable_sch()
        {
            return SelectedSCHObjects.Keys.Any();
        }

        protected override bool _get_is_enable_pcb()
        {
            return SelectedPCBObjects.Keys.Any();
        }
    }
}
