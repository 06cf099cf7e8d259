/*
 * Both members take an int id and a string activeSymbolPath; Exucecute returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetActiveSymbolIndexToLibraryCommand
    {
        CommandResponse Exucecute(int id, string activeSymbolPath);
        string GetCommandString(int id, string activeSymbolPath);
    }
}
