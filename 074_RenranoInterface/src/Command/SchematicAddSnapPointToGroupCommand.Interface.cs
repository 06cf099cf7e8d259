/*
 * Takes a groupId and one long X,Y point; Exucecute returns a CommandResponse, GetCommandString a
 * string.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicAddSnapPointToGroupCommand
    {
        CommandResponse Exucecute(int groupId, long pointX, long pointY);

        string GetCommandString(int groupId, long pointX, long pointY);
    }
}
