/*
 * Both members take a path and a name, a pointX/pointY position and a netName string, returning
 * CommandResponse and string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddPowerPinCommand
    {
        CommandResponse Exucecute(string path, string name, long pointX, long pointY, string netName);
        string GetCommandString(string path, string name, long pointX, long pointY, string netName);
    }
}
