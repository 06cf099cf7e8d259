/*
 * Enables cross-probing commands only when cross-probing is on in the drawing settings, something
 * is selected, and the current view's project has a counterpart. That counterpart is any PCB for a
 * schematic, or any sheet for a PCB. Schematic visibility adds to the base rule that the preview
 * belongs to a project that is not a ghost.
 */
using Renrano.Data.Serialize.Config;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI;
using System.Linq;

namespace Renrano.UI
{
    //クロスプローブの対象となるオブジェクトを選択しているときは有効. クロスプローブ有効時.
    public class SelectedCrossProbeTargetObserveCommandAttribute : AllObserveCommandAttribute
    {
        public SelectedCrossProbeTargetObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame)
            : base(identify, main_frame) { }

        protected override bool _get_is_enable_sch()
        {
            //クロスプローブが無効になっているなら無効
            if (AbstractConfig.DrawSettingConfig.IsCrossProbe == false) return false;
            //選択中のオブジェクトがなかったら無効
            if (!SelectedSCHObjects.Keys.Any()) return false;
            // Runs before the project query, so a preview outside any project returns false
            // instead of dereferencing null.
            if (_sch_preview.ParentProject == null) return false; //パネル外にあったら

            return _sch_preview.ParentProject.PCBs().Any();
        }

        protected override bool _get_is_enable_pcb()
        {
            //クロスプローブが無効になっているなら無効
            if (AbstractConfig.DrawSettingConfig.IsCrossProbe == false) return false;
            //選択中のオブジェクトがなかったら無効
            if (!SelectedPCBObjects.Keys.Any()) return false;
            if (_pcb_preview.ParentProject == null) return false; //パネル外にあったら

            return _pcb_preview.ParentProject.Sheets.Any();
        }

        protected override bool _get_is_visible_sch()
        {
            // Base visibility is computed first, and the project checks run only when it holds.
            var is_has_serect_obj = base._get_is_visible_sch();

            if (is_has_serect_obj)
            {
                if (_sch_preview.ParentProject == null) return false; //パネル外にあったら

                if (_sch_preview.ParentProject.IsGhost) return false;//ゴーストだったら

                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
