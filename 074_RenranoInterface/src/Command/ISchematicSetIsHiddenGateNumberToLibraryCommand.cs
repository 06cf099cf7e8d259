/*
 * Both members take an int id and a bool is_hidden_gate_number; Exucecute returns a
 * CommandResponse and GetCommandString returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetIsHiddenGateNumberToLibraryCommand
    {
        CommandResponse Exucecute(int id, bool is_hidden_gate_number);
        string GetCommandString(int id, bool is_hidden_gate_number);
    }
}
