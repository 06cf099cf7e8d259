/*
 * Static visibility predicates for detail commands. Each one takes the command type and the
 * current selection and decides from the selected objects' drills, void shapes or route angles
 * whether the command applies. Some methods test exactly the same condition under different names.
 */
using Renrano.Data.PCB;
using Renrano.Type;

namespace Renrano.UI.Window.Property.Control
{
    public partial class PCBDetailProperty : PCBPropertyControl
    {
        #region コマンド表示条件

        /// <summary>
        /// True only when every selected object has a drill and none of them is round or square.
        /// One object without a drill makes it false, and an empty selection gives true.
        /// </summary>
        internal static bool NoRoundOrSquareDrills(
        PCBDetailCmdExecuteType cm, PCBSelectedObjectDictionary objs)
        {
            foreach (AbstractData obj in objs.Objects)
                if (obj.SharedDrill == null ||
                    obj.SharedDrill.ItemType == PCBItemType.RoundDrill ||
                    obj.SharedDrill.ItemType == PCBItemType.SquareDrill)
                    return false;

            return true;
        }

        /// <summary>
        /// Same test as NoRoundOrSquareDrills.
        /// </summary>
        internal static bool NoRoundOrSquareDrillsInSelection(
        PCBDetailCmdExecuteType cm, PCBSelectedObjectDictionary objs)
        {
            foreach (AbstractData obj in objs.Objects)
                if (obj.SharedDrill == null ||
                    obj.SharedDrill.ItemType == PCBItemType.RoundDrill ||
                    obj.SharedDrill.ItemType == PCBItemType.SquareDrill)
                    return false;

            return true;
        }

        /// <summary>
        /// Like NoRoundOrSquareDrills, but it rejects slot and rectangle drills instead.
        /// </summary>
        internal static bool NoSlotOrRectangleDrills(
        PCBDetailCmdExecuteType cm, PCBSelectedObjectDictionary objs)
        {
            foreach (AbstractData obj in objs.Objects)
                if (obj.SharedDrill == null ||
                    obj.SharedDrill.ItemType == PCBItemType.SlotDrill ||
                    obj.SharedDrill.ItemType == PCBItemType.RectangleDrill)
                    return false;

            return true;
        }

        /// <summary>
        /// True as soon as one selected object has a drill, and false for an empty selection.
        /// HasAnyDrillItem, HasAnyDrillObject and HasAnyDrillSelected make the same test.
        /// </summary>
        internal static bool HasAnyDrill(
        PCBDetailCmdExecuteType cm, PCBSelectedObjectDictionary objs)
        {
            foreach (AbstractData obj in objs.Objects)
                if (obj.SharedDrill != null)
                    return true;

            return false;
        }

        /// <summary>
        /// Objects that are not AbstractVoid are ignored, so a selection without voids gives true.
        /// </summary>
        internal static bool AllVoidsAreCircles(PCBDetailCmdExecuteType cm, PCBSelectedObjectDictionary objs)
        {
            foreach (AbstractData obj in objs.Objects)
            {
                AbstractVoid temp = obj as AbstractVoid;

                if (!(temp == null || temp.IsCircle()))
                    return false;
            }

            return true;
        }

        internal static bool HasAnyDrillItem(
        PCBDetailCmdExecuteType cm, PCBSelectedObjectDictionary objs)
        {
            foreach (AbstractData obj in objs.Objects)
                if (obj.SharedDrill != null)
                    return true;

            return false;
        }

        internal static bool HasAnyDrillObject(
        PCBDetailCmdExecuteType cm, PCBSelectedObjectDictionary objs)
        {
            foreach (AbstractData obj in objs.Objects)
                if (obj.SharedDrill != null)
                    return true;

            return false;
        }

        /// <summary>
        /// A single selected object passes whatever its type. Otherwise any arc, arc route or poly
        /// route fails the test, and all plain routes must share one angle.
        /// </summary>
        internal static bool AllRoutesShareAngle(
        PCBDetailCmdExecuteType cm, PCBSelectedObjectDictionary objs)
        {
            if (objs.Objects.Count == 1)
                return true;
            if (objs.ArcRouteIDs.Count > 0 || objs.ArcIDs.Count > 0 || objs.PolyRouteIDs.Count > 0)
                return false;

            long okAngle = 0;
            bool hasAngle = false;
            foreach (int id in objs.RouteIDs)
            {
                var route2 = objs[id];
                // Angles are compared modulo 180000000000, so 5 and 180000000005 both reduce to 5
                // and match. With no routes the loop never runs and the result is true.
                var lineAngle = route2.GetLineAngle() % 180000000000;
                if (hasAngle)
                {
                    if (okAngle != lineAngle)
                        return false;
                    continue;
                }
                okAngle = lineAngle;
                hasAngle = true;
            }
            return true;
        }

        internal static bool HasAnyDrillSelected(
        PCBDetailCmdExecuteType cm, PCBSelectedObjectDictionary objs)
        {
            foreach (AbstractData obj in objs.Objects)
                if (obj.SharedDrill != null)
                    return true;

            return false;
        }
        #endregion
    }
}
