/*
 * Declares a parameterless Exucecute yielding a CommandResponse and a parameterless
 * GetCommandString yielding a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicRevisionInspectorCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
