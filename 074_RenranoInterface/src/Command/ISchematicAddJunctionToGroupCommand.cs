/*
 * Takes the junction argument list with an int groupId first: a position, a netName string and a
 * long size.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddJunctionToGroupCommand
    {
        CommandResponse Exucecute(int groupId, long pointX, long pointY, string netName, long size);
        string GetCommandString(int groupId, long pointX, long pointY, string netName, long size);
    }
}
