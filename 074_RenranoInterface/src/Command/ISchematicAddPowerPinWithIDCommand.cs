/*
 * Takes the power-pin argument list led by an int id: path, name, a pointX/pointY position and a
 * netName string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddPowerPinWithIDCommand
    {
        CommandResponse Exucecute(int id, string path, string name, long pointX, long pointY, string netName);
        string GetCommandString(int id, string path, string name, long pointX, long pointY, string netName);
    }
}
