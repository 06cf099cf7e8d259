/*
 * Declares one Exucecute and GetCommandString pair that takes an object id and then a target
 * groupId. Both are int, so swapping them still compiles.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBMoveObjectToGroupCommand
    {
        CommandResponse Exucecute(int id, int groupId);

        string GetCommandString(int id, int groupId);
    }
}
