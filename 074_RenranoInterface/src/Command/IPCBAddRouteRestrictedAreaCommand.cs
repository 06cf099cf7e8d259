/*
 * Declares two Exucecute/GetCommandString pairs over a long supplementalClearance, an allowNoneNet
 * flag, an int layer and an is_copper_only flag. The second pair prepends an int targetID, and the
 * two bools are told apart only by position.
 */
using System;

namespace Renrano.Interface.Command
{
    public interface IPCBAddRouteRestrictedAreaCommand
    {
        Renrano.Utility.Type.CommandResponse Exucecute(long supplementalClearance, bool allowNoneNet, int layer, bool is_copper_only);

        string GetCommandString(long supplementalClearance, bool allowNoneNet, int layer, bool is_copper_only);

        Renrano.Utility.Type.CommandResponse Exucecute(int targetID, long supplementalClearance, bool allowNoneNet, int layer, bool is_copper_only);

        string GetCommandString(int targetID, long supplementalClearance, bool allowNoneNet, int layer, bool is_copper_only);
    }
}
