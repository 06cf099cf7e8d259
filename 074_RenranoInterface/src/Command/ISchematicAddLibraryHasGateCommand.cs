/*
 * Both members take six strings in this order: libraryInstanceID, symbolGroupInstanceID,
 * gateInstanceID, gateNumber, path and name. Because every argument is a string, passing them in
 * the wrong order still compiles.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddLibraryHasGateCommand
    {
        CommandResponse Exucecute(string libraryInstanceID, string symbolGroupInstanceID, string gateInstanceID, string gateNumber, string path, string name);
        string GetCommandString(string libraryInstanceID, string symbolGroupInstanceID, string gateInstanceID, string gateNumber, string path, string name);
    }
}
