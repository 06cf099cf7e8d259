/*
 * Both members take an int id followed by a long pointX and pointY.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddConnectionPointWithIDCommand
    {
        CommandResponse Exucecute(int id, long pointX, long pointY);
        string GetCommandString(int id, long pointX, long pointY);
    }
}
