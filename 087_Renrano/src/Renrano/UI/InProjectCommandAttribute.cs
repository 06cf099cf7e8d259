/*
 * Shows a command only while the schematic or PCB editor is working on project content, and defers
 * to the base visibility rule once that holds. Schematic sheets always count as project content.
 * Device blocks count only when their device data belongs to a project, and other schematic edit
 * types are hidden. On the PCB side only footprint editing is hidden. Both enable checks return
 * true, so visibility alone limits these commands.
 */
using Renrano.Data;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.UI
{
    // プロジェクトで開いているとき
    public class InProjectCommandAttribute : AllObserveCommandAttribute
    {
        public InProjectCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame)
            : base(identify, main_frame)
        {

        }

        protected override bool _get_is_visible_sch()
        {
            // A missing preview or library manager hides the command instead of failing.
            if (_sch_preview == null) return false;

            var current = _sch_preview.LibraryManager;
            if (current == null) return false;

            var editType = current.EditType.ToBitType();

            if (editType == Renrano.Type.EditType.BitType.DeviceBlock) //DeviceLibraryだったら属しているかどうかを返す
            {
                // A device block manager that does not implement IDeviceDataCore is treated as
                // outside the project.
                if (current is Interface.Manager.IDeviceDataCore device && device.BelongsToProject)
                {
                    return base._get_is_visible_sch();
                }
                else
                {
                    return false;
                }
            }

            if (editType == Renrano.Type.EditType.BitType.Schematic) //Sheetだったら常に属している
            {
                return base._get_is_visible_sch();
            }

            return false;
        }

        protected override bool _get_is_visible_pcb()
        {
            if (_pcb_preview == null) return false;

            var current = _pcb_preview.LibraryManager;
            if (current == null) return false;

            if (current.EditType.ToBitType() == Renrano.Type.EditType.BitType.FootPrint)
            {
                return false;
            }
            return base._get_is_visible_pcb();
        }

        protected override bool _get_is_enable_sch()
        {
            return true;
        }

        protected override bool _get_is_enable_pcb()
        {
            return true;
        }
    }
}
