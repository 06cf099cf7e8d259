/*
 * Pairs a parameterless Exucecute that returns a CommandResponse with a parameterless
 * GetCommandString that returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicRetypeTextCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
