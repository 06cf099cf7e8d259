/*
 * Keeps the inherited schematic rules but replaces the PCB visibility test. The command shows only
 * when a preview exists and its command manager's edit type is exactly PCB. Any other edit type
 * hides it, and the base PCB rule is not consulted.
 */
using Renrano.Data;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.UI
{
    // プロジェクトで開いているとき
    public class InProjectExceptPanelCommandAttribute : InProjectCommandAttribute
    {
        public InProjectExceptPanelCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame)
            : base(identify, main_frame) { }

        protected override bool _get_is_visible_pcb()
        {
            return _pcb_preview != null && _pcb_preview.CommandManager.EditType == Renrano.Type.EditType.PCB;
        }
    }
}
