/*
 * Hands out the area object that a fill operation should create, chosen by the current layer's
 * type, and reads back the area now being edited from the temporary data. Both members are static
 * and take the data core as an argument, so they keep no state of their own.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Debug;
using System.Linq;

namespace Renrano.Command.PCB.DetailCommandMode
{
    public class BasicCreationModeForFillObject : AbstractDetailCommandMode
    {
        public BasicCreationModeForFillObject(DetailCommandModeManager parent) : base(parent)
        {
        }

        /// <summary>
        /// Compares the current layer type as an exact, case-sensitive string. For example,
        /// "DrillKeepout" yields a DrillRestrictedArea on the current layer. Any other value, null
        /// included, goes to the last branch.
        /// </summary>
        public new static AbstractVoid CreateAppropriateFillObject(IPCBDataCore window)
        {
            var result = null as AbstractVoid;
            string currentLayerType = window.Environment.CurrentLayerType;
            if (currentLayerType == "RouteKeepout")
            {
                result = new RouteRestrictedArea(window.Environment.CurrentLayer);
            }
            else if (currentLayerType == "DrillKeepout")
            {
                result = new DrillRestrictedArea(window.Environment.CurrentLayer);
            }
            else if (currentLayerType == "ComponentKeepout")
            {
                result = new ComponentRestrictedArea(0L, window.Environment.CurrentLayer);
            }
            else if (currentLayerType == "HeightLimit")
            {
                // The height value comes from the mode setting that belongs to the current command
                // type, so the new area takes its limit from the command that is running.
                result = new HeightLimitArea(window.Environment.GetModeSetting(window.CommandManager.CurrentType).SharedHeightLimit, 0L, window.Environment.CurrentLayer);
            }
            else
            {
                // An unrecognised layer type still returns an object: Setting.Break is called
                // first, and then a route area is built as in the first branch.
                Setting.Break();
                result = new RouteRestrictedArea(window.Environment.CurrentLayer);
            }

            return result;
        }

        public new static AbstractVoid GetCurrentArea(IPCBDataCore window)
        {
            // Looks only at the first temporary object. The result is null when the temporary data
            // is empty or when that first object is not an AbstractVoid; later objects are never
            // checked.
            return window.TempDataManager.Objects.AllObjects.FirstOrDefault() as AbstractVoid;
        }


        /// <summary>
        /// Reading this property always throws NotSupportedException, so no caller can get an
        /// execute type from this class.
        /// </summary>
        public override PCBDetailCmdExecuteType DetailCmdExecuteType => throw new System.NotSupportedException();

    }
}
