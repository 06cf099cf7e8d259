/*
 * Enables a command when the selection in the active view includes at least one attribute ID.
 * Other selected objects alone do not enable it.
 */
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI;
using System.Linq;


namespace Renrano.UI
{
    public class SelectAttributeObserveCommandAttribute : AllObserveCommandAttribute
    {
        public SelectAttributeObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame)
            : base(identify, main_frame) { }

        protected override bool _get_is_enable_sch()
        {
            return SelectedSCHObjects.AttributeIDs.Any();
        }

        protected override bool _get_is_enable_pcb()
        {
            return SelectedPCBObjects.AttributeIDs.Any();
        }
    }
}
