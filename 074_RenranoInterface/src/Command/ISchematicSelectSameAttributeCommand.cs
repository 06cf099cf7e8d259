/*
 * Pairs a parameterless Exucecute returning a CommandResponse with a parameterless
 * GetCommandString returning a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSelectSameAttributeCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
