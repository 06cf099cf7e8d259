/*
 * Applies the outside-project schematic rule used by the plain not-in-project attribute, but uses
 * it for enablement as well as visibility. The PCB view always shows and enables the command. In
 * the schematic view a sheet, a device block inside a project, or a missing preview or library
 * manager both hides and disables it.
 */
using Renrano.Data;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.UI
{
    // プロジェクトで開いていないとき
    public class NotInProjectExceptPCBCommandAttribute : AllObserveCommandAttribute
    {
        public NotInProjectExceptPCBCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame)
            : base(identify, main_frame)
        {

        }

        protected override bool _get_is_visible_sch()
        {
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

            return true;
        }

        /// <summary>
        /// The PCB view skips every check, including the one for a missing preview.
        /// </summary>
        protected override bool _get_is_visible_pcb()
        {
            return true;
        }

        protected override bool _get_is_enable_pcb()
        {
            return true;
        }

        /// <summary>
        /// Repeats the visibility test line for line, so changing a rule means changing both
        /// methods to keep them in step.
        /// </summary>
        protected override bool _get_is_enable_sch()
        {
            if (_sch_preview == null) return false;

            var current = _sch_preview.LibraryManager;
            if (current == null) return false;

            var editType = current.EditType.ToBitType();

            if (editType == Renrano.Type.EditType.BitType.DeviceBlock) //DeviceLibraryだったら属しているかどうかを返す
            {
                if (current is Interface.Manager.IDeviceDataCore device)
                {
                    // A device block whose data belongs to a project is disabled, and so is one
                    // whose manager lacks IDeviceDataCore.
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

            return true;
        }
    }
}
