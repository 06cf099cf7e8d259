/*
 * Both members take only a long pointX and pointY, returning CommandResponse and string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddPinPointCommand
    {
        CommandResponse Exucecute(long pointX, long pointY);
        string GetCommandString(long pointX, long pointY);
    }
}
