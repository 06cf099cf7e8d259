/*
 * Both members take an int groupId followed by a long pointX and pointY.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddPinPointToGroupCommand
    {
        CommandResponse Exucecute(int groupId, long pointX, long pointY);
        string GetCommandString(int groupId, long pointX, long pointY);
    }
}
