/*
 * Takes the hidden gate number flag for selected objects, returning a CommandResponse or command
 * text.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsIsHiddenGateNumberToLibraryCommand
    {
        CommandResponse Exucecute(bool is_hidden_gate_number);

        string GetCommandString(bool is_hidden_gate_number);
    }
}
