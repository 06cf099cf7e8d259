/*
 * Both members take no arguments; Exucecute returns a CommandResponse and GetCommandString returns
 * a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSelectAllObjectsCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
