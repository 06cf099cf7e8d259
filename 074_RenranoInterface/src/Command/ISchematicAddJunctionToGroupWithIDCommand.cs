/*
 * Takes the junction argument list led by an int id and an int groupId, which compile even if
 * swapped, then a position, a netName and a size.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddJunctionToGroupWithIDCommand
    {
        CommandResponse Exucecute(int id, int groupId, long pointX, long pointY, string netName, long size);
        string GetCommandString(int id, int groupId, long pointX, long pointY, string netName, long size);
    }
}
