/*
 * Declares one pair taking an int id followed by a params string array. A call that passes only
 * the id receives an empty netNames array, not null.
 */
using System;

namespace Renrano.Interface.Command
{
    public interface IPCBAddNetNamesCommand
    {
        Renrano.Utility.Type.CommandResponse Exucecute(int id, params string[] netNames);

        string GetCommandString(int id, params string[] netNames);
    }
}
