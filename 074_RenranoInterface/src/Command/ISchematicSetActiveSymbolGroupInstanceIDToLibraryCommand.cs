/*
 * Both members take two strings, libraryInstanceID then symbolGroupInstanceID. Passing them in the
 * other order still compiles, so the order has to be kept.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetActiveSymbolGroupInstanceIDToLibraryCommand
    {
        CommandResponse Exucecute(string libraryInstanceID, string symbolGroupInstanceID);
        string GetCommandString(string libraryInstanceID, string symbolGroupInstanceID);
    }
}
