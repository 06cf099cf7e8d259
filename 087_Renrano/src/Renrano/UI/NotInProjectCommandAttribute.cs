/*
 * Shows a command only while the editor works outside a project, and leaves it enabled whenever
 * shown. In the schematic view a device block shows only when its device data does not belong to a
 * project, sheets are hidden, and other edit types show. In the PCB view board and panel editing
 * hide it, while other edit types show it. The base visibility rules are never consulted.
 */
using Renrano.Data;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.UI
{
    // プロジェクトで開いていないとき
    public class NotInProjectCommandAttribute : AllObserveCommandAttribute
    {
        public NotInProjectCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame)
            : base(identify, main_frame)
        {

        }

        protected override bool _get_is_visible_sch()
        {
            // A missing preview or library manager hides the command.
            if (_sch_preview == null) return false;

            var current = _sch_preview.LibraryManager;
            if (current == null) return false;

            var editType = current.EditType.ToBitType();

            if (editType == Renrano.Type.EditType.BitType.DeviceBlock) //DeviceLibraryだったら属しているかどうかを返す
            {
                if (current is Interface.Manager.IDeviceDataCore device)
                {
                    return device.BelongsToProject == false;
                }
                else
                {
                    return false;
                }
            }

            if (editType == Renrano.Type.EditType.BitType.Schematic) //Sheetだったら常に属している
            {
                return false;
            }

            // Reaching here means the edit type is neither a device block nor a sheet, which
            // counts as outside a project.
            return true;
        }

        protected override bool _get_is_visible_pcb()
        {
            if (_pcb_preview == null) return false;

            var current = _pcb_preview.LibraryManager;
            if (current == null) return false;

            var editType = current.EditType.ToBitType();

            // Board and panel are tested separately, and any other edit type, such as footprint,
            // reaches the final true.
            if (editType == Renrano.Type.EditType.BitType.PCB)
            {
                return false;
            }

            if (editType == Renrano.Type.EditType.BitType.Panel)
            {
                return false;
            }

            return true;
        }

        protected override bool _get_is_enable_pcb()
        {
            return true;
        }

        protected override bool _get_is_enable_sch()
        {
            return true;
        }
    }
}
