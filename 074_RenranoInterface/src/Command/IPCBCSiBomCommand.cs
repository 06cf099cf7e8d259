/*
 * A command contract with a parameterless Exucecute returning a CommandResponse and a
 * GetCommandString returning a string.
 */
namespace Renrano.Interface.Command;

using Renrano.Utility.Type;

public interface IPCBCSiBomCommand
{
    CommandResponse Exucecute();

    string GetCommandString();
}
