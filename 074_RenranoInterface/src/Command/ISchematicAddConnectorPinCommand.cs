/*
 * Both members take pinLibraryId and pinLibraryName strings, a position, a visible flag, an
 * ElectricType, a pinSwapId and a netName, returning CommandResponse and string.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddConnectorPinCommand
    {
        CommandResponse Exucecute(string pinLibraryId, string pinLibraryName, long pointX, long pointY, bool visible, ElectricType electricType, string pinSwapId, string netName);
        string GetCommandString(string pinLibraryId, string pinLibraryName, long pointX, long pointY, bool visible, ElectricType electricType, string pinSwapId, string netName);
    }
}
