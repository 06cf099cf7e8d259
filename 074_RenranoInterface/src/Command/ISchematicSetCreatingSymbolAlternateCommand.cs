/*
 * Both members take a single string activeSymbolPath, with no id; Exucecute returns a
 * CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetCreatingSymbolAlternateCommand
    {
        CommandResponse Exucecute(string activeSymbolPath);
        string GetCommandString(string activeSymbolPath);
    }
}
