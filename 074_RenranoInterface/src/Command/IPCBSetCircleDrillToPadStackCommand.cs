/*
 * Declares one pair taking padstackId, diameter, plusTolrerance, minusTolrerance and isPlated. The
 * three long sizes share a type, so swapping the two tolerances compiles unnoticed.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBSetCircleDrillToPadStackCommand
    {
        CommandResponse Exucecute(int padstackId, long diameter, long plusTolrerance, long minusTolrerance, bool isPlated);

        string GetCommandString(int padstackId, long diameter, long plusTolrerance, long minusTolrerance, bool isPlated);
    }
}
