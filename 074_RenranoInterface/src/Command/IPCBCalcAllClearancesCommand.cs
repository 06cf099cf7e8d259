/*
 * Exposes one parameterless execution returning a CommandResponse and one parameterless method
 * returning a command string.
 */
namespace Renrano.Interface.Command;

using Renrano.Utility.Type;

public interface IPCBCalcAllClearancesCommand
{
    CommandResponse Exucecute();

    string GetCommandString();
}
