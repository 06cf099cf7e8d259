/*
 * Both members take a path and a name, a position, a visible flag, an ElectricType, a pinSwapId, a
 * groupName and groupSwapId, an isNoneCheckConnection flag, and a netName. Exucecute returns a
 * CommandResponse and GetCommandString returns a string.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddPinCommand
    {
        CommandResponse Exucecute(string path, string name, long pointX, long pointY, bool visible, ElectricType electricType, string pinSwapId, string groupName, string groupSwapId, bool isNoneCheckConnection, string netName);
        string GetCommandString(string path, string name, long pointX, long pointY, bool visible, ElectricType electricType, string pinSwapId, string groupName, string groupSwapId, bool isNoneCheckConnection, string netName);
    }
}
