/*
 * Both members take a libraryInstanceID and then a symbolGroupInstanceID, two strings that still
 * compile if swapped.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddLibraryHasSymbolGroupCommand
    {
        CommandResponse Exucecute(string libraryInstanceID, string symbolGroupInstanceID);
        string GetCommandString(string libraryInstanceID, string symbolGroupInstanceID);
    }
}
