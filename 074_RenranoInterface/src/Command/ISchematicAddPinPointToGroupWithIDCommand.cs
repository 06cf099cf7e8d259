/*
 * Both members take an int id, then an int groupId, which still compile if swapped, then a
 * pointX/pointY position.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddPinPointToGroupWithIDCommand
    {
        CommandResponse Exucecute(int id, int groupId, long pointX, long pointY);
        string GetCommandString(int id, int groupId, long pointX, long pointY);
    }
}
