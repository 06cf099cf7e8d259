/*
 * Gives each item type a priority number from 0 to 5: traces 0, pad stacks 1, dynamic copper with
 * SharedIsStatic 2, static copper 3, other dynamic copper 4.
 */
using Renrano.Data.PCB;
using Renrano.Utility;
using static Renrano.Type.PCBItemType;
using Debug = Renrano.Utility.Debug;

namespace Renrano.Command.PCB.DetailCommand.DummyNet
{
    public class ObjectForPlacePriority : ObjectPriority
    {
        protected override int _to_object_priority(AbstractData data)
        {
            switch (data.ItemType.ToBitType())
            {
                case BitType.Trace:
                case BitType.TraceArc:
                case BitType.TraceCircle:
                    return 0;
                case BitType.PadStack:
                    return 1;
                case BitType.DynamicCopper:
                    return data.SharedIsStatic ? 2 : 4;
                case BitType.StaticCopper:
                    return 3;
                default:
                    break;
            }
            // Any other type stops in the debugger hook and falls back to 5.
            Debug.Setting.Break();
            return 5;
        }
    }
}
