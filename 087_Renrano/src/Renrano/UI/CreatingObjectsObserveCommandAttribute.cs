/*
 * Decides whether an object creating or moving command can run, based on each view's current
 * detail command type. In the schematic view only the move type needs a selection, and every other
 * type is enabled. In the PCB view the move, repeated move and select-to-move types need a
 * selection. Plain move is also refused when the route shape count equals the object count.
 */
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI;
using Renrano.Utility.Extension;
using System;
using System.Linq;


namespace Renrano.UI
{
    public class CreatingObjectsObserveCommandAttribute : AllObserveCommandAttribute
    {
        public CreatingObjectsObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame)
            : base(identify, main_frame) { }

        protected override bool _get_is_enable_sch()
        {
            switch (_sch_type)
            {
                // Types are matched by comparing their ToBit values, inside a switch with guarded
                // cases.
                case DetailCmdExecuteType cmd when cmd.ToBit().Equals(Renrano.Type.DetailCmdExecuteType.MOVE_OBJECT.ToBit()):
                    return SelectedSCHObjects.Keys.Any(); // 何か一つでも選べていれば
            }
            return true;
        }

        protected override bool _get_is_enable_pcb()
        {
            switch (_pcb_type)
            {
                case PCBDetailCmdExecuteType cmd when cmd.ToBit().Equals(PCBDetailCmdExecuteType.MOVE_OBJECT.ToBit()):
                // The three cases share one body, and the inner test singles out plain move.
                case PCBDetailCmdExecuteType cmd1 when cmd1.ToBit().Equals(PCBDetailCmdExecuteType.MOVE_OBJECT_REPEATEDLY.ToBit()):
                case PCBDetailCmdExecuteType s_cmd when s_cmd.ToBit().Equals(PCBDetailCmdExecuteType.SELECT_MOVEOBJECT.ToBit()):
                    if (_pcb_type.ToBit().Equals(PCBDetailCmdExecuteType.MOVE_OBJECT.ToBit()))
                    {
                        // Equal counts disable the move, for example 3 route shape IDs among 3
                        // objects, or 0 and 0. A count of 2 of 3 falls through to the selection
                        // check.
                        if (SelectedPCBObjects.RouteShapeIDs.CountOrZero() == SelectedPCBObjects.Objects.CountOrZero()) return false;
                    }

                    return SelectedPCBObjects.Keys.Any(); // 何か一つでも選べていれば
            }
            return true;
        }
    }
}
