/*
 * Declares a parameterless Exucecute returning a CommandResponse and a parameterless
 * GetCommandString returning a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSelectCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
