/*
 * Takes a long supplementalClearance and an int layer, returning a CommandResponse or a string,
 * with or without a leading int targetID.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBAddComponentRestrictedAreaCommand
    {
        CommandResponse Exucecute(long supplementalClearance, int layer);
        string GetCommandString(long supplementalClearance, int layer);
        /// <summary>
        /// targetID and layer are both int, so only their position keeps them apart.
        /// </summary>
        CommandResponse Exucecute(int targetID, long supplementalClearance, int layer);
        string GetCommandString(int targetID, long supplementalClearance, int layer);
    }
}
