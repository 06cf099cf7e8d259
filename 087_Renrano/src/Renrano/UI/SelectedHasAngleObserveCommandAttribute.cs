/*
 * Enables angle commands in the PCB view when any selected object's item type reports IsHasAngle.
 * The schematic view only needs something selected.
 */
using Renrano.Data.PCB;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI;
using Renrano.Utility.Extension;
using System.Linq;

namespace Renrano.UI
{
    //角度を持つシェイプを選択していて有効
    public class SelectedHasAngleObserveCommandAttribute : AllObserveCommandAttribute
    {
        public SelectedHasAngleObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame)
            : base(identify, main_frame) { }

        protected override bool _get_is_enable_sch()
        {
            return SelectedSCHObjects.Keys.Any();
        }

        protected override bool _get_is_enable_pcb()
        {
            _pcb_type.ToBitType();

            // Each selected object is cast to AbstractData, and an empty selection returns false.
            foreach (AbstractData item in SelectedPCBObjects.Objects)
            {
                if (item.ItemType.IsHasAngle()) return true;
            }

            return false;
        }
    }
}
