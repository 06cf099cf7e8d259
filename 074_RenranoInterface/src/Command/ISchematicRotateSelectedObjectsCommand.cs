/*
 * A parameterless Exucecute returns a CommandResponse, and a parameterless GetCommandString
 * returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicRotateSelectedObjectsCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
