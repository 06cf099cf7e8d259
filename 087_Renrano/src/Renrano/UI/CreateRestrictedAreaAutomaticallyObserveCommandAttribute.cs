/*
 * Enables a command in the PCB view when some selected object has a shared layer of zero and a
 * shared layer type equal to resource string 1689. The schematic view is always disabled.
 */
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI;


namespace Renrano.UI
{
    public class CreateRestrictedAreaAutomaticallyObserveCommandAttribute : AllObserveCommandAttribute
    {
        public CreateRestrictedAreaAutomaticallyObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame)
            : base(identify, main_frame) { }

        // 回路図は一旦無効に
        protected override bool _get_is_enable_sch()
        {
            return false;
        }

        protected override bool _get_is_enable_pcb()
        {
            // Returns on the first match, so an empty selection yields false.
            foreach (var select_obj in SelectedPCBObjects.Objects)
            {
                // Objects with any nonzero shared layer are skipped before their type is compared.
                if (select_obj.SharedLayer != 0)
                {
                    continue;
                }

                if (select_obj.SharedLayerType == ResourceStrings.GetResourceString(1689))
                {
                    return true;
                }
            }

            return false;
        }
    }
}
