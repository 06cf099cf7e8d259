/*
 * Exucecute returns a CommandResponse and GetCommandString returns a string, both for the same int
 * gateIndex.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicAddAlternateToEditingLibraryCommand
    {
        CommandResponse Exucecute(int gateIndex);
        string GetCommandString(int gateIndex);
    }
}
