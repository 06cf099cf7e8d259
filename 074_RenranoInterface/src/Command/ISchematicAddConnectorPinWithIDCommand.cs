/*
 * Takes the connector-pin argument list led by an int id: library id and name, position, visible
 * flag, ElectricType, pinSwapId and netName.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddConnectorPinWithIDCommand
    {
        CommandResponse Exucecute(int id, string pinLibraryId, string pinLibraryName, long pointX, long pointY, bool visible, ElectricType electricType, string pinSwapId, string netName);
        string GetCommandString(int id, string pinLibraryId, string pinLibraryName, long pointX, long pointY, bool visible, ElectricType electricType, string pinSwapId, string netName);
    }
}
