/*
 * Declares a height limit area command as two Exucecute/GetCommandString pairs over a long
 * heightLimit, a long supplementalClearance and an int layer. The second pair prepends an int
 * targetID.
 */
using System;
using Renrano.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBAddHeightLimitAreaCommand
    {
        Renrano.Utility.Type.CommandResponse Exucecute(long heightLimit, long supplementalClearance, int layer);

        string GetCommandString(long heightLimit, long supplementalClearance, int layer);

        Renrano.Utility.Type.CommandResponse Exucecute(int targetID, long heightLimit, long supplementalClearance,
            int layer);

        string GetCommandString(int targetID, long heightLimit, long supplementalClearance, int layer);
    }
}
