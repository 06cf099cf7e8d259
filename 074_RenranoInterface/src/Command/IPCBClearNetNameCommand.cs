/*
 * Exucecute and GetCommandString each take an int id, and the interface offers no parameterless
 * overload.
 */
namespace Renrano.Interface.Command;

using Renrano.Utility.Type;

public interface IPCBClearNetNameCommand
{
    CommandResponse Exucecute(int id);

    string GetCommandString(int id);
}
