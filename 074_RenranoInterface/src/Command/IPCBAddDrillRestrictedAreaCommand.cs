/*
 * Takes a long supplementalClearance, an allowNoneNet flag and an int layer, returning a
 * CommandResponse or a string, with or without a leading int targetID.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBAddDrillRestrictedAreaCommand
    {
        CommandResponse Exucecute(long supplementalClearance, bool allowNoneNet, int layer);
        string GetCommandString(long supplementalClearance, bool allowNoneNet, int layer);
        CommandResponse Exucecute(int targetID, long supplementalClearance, bool allowNoneNet, int layer);
        string GetCommandString(int targetID, long supplementalClearance, bool allowNoneNet, int layer);
    }
}
