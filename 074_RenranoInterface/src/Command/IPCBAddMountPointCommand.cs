/*
 * Declares two Exucecute/GetCommandString pairs over a long point_x and point_y. The second pair
 * prepends an int targetID, so 2 arguments select the first pair and 3 arguments select the
 * second.
 */
using System;

namespace Renrano.Interface.Command
{
    public interface IPCBAddMountPointCommand
    {
        Renrano.Utility.Type.CommandResponse Exucecute(long point_x, long point_y);

        string GetCommandString(long point_x, long point_y);

        Renrano.Utility.Type.CommandResponse Exucecute(int targetID, long point_x,long point_y);

        string GetCommandString(int targetID, long point_x, long point_y);
    }
}
