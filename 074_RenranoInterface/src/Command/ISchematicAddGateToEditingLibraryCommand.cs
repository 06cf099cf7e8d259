/*
 * Declares a parameterless Exucecute returning CommandResponse and a parameterless
 * GetCommandString returning a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicAddGateToEditingLibraryCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
