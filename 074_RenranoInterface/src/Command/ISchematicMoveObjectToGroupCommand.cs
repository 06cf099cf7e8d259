/*
 * Declares Exucecute and GetCommandString with two ints, the object id first and the group id
 * second.
 */
using Renrano.Utility.Type;
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicMoveObjectToGroupCommand
    {
        CommandResponse Exucecute(int id, int groupId);

        string GetCommandString(int id, int groupId);
    }
}
