/*
 * Enables a command only when more than one object is selected in the active view. A single
 * selection or no selection disables it.
 */
using Renrano.Data;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI;
using Renrano.Utility.Extension;


namespace Renrano.UI
{
    public class MultiSelectedObserveCommandAttribute : AllObserveCommandAttribute
    {
        public MultiSelectedObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame)
            : base(identify, main_frame) { }

        protected override bool _get_is_enable_sch()
        {
            // A Keys count of 2 is the smallest that passes.
            return 1 < SelectedSCHObjects.Keys.Count;
        }

        protected override bool _get_is_enable_pcb()
        {
            _pcb_type.ToBitType();

            return 1 < SelectedPCBObjects.Keys.Count;
        }
    }
}
