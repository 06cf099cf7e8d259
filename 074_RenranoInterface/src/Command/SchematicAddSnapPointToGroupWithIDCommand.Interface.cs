/*
 * Matches the group snap-point contract but with an int id ahead of groupId and the X,Y point.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicAddSnapPointToGroupWithIDCommand
    {
        CommandResponse Exucecute(int id, int groupId, long pointX, long pointY);
        string GetCommandString(int id, int groupId, long pointX, long pointY);
    }
}
