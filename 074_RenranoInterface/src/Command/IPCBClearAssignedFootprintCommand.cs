/*
 * Both Exucecute and GetCommandString take an int id and a bool is_top; there is no parameterless
 * overload.
 */
namespace Renrano.Interface.Command;

using Renrano.Utility.Type;

public interface IPCBClearAssignedFootprintCommand
{
    CommandResponse Exucecute(int id, bool is_top);

    string GetCommandString(int id, bool is_top);
}
