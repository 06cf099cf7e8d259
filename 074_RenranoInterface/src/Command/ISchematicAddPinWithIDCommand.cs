/*
 * Takes an int id, path, name, position, visible flag, ElectricType, pinSwapId,
 * isNoneCheckConnection flag and netName. Unlike the pin command without an id, it has no
 * groupName or groupSwapId parameters.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddPinWithIDCommand
    {
        CommandResponse Exucecute(int id, string path, string name, long pointX, long pointY, bool visible, ElectricType electricType, string pinSwapId, bool isNoneCheckConnection, string netName);
        string GetCommandString(int id, string path, string name, long pointX, long pointY, bool visible, ElectricType electricType, string pinSwapId, bool isNoneCheckConnection, string netName);
    }
}
