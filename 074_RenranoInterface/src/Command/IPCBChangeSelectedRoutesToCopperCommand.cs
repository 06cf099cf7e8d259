/*
 * A no-argument Exucecute returning a CommandResponse, paired with a parameterless
 * GetCommandString returning a string.
 */
namespace Renrano.Interface.Command;

using Renrano.Utility.Type;

public interface IPCBChangeSelectedRoutesToCopperCommand
{
    CommandResponse Exucecute();

    string GetCommandString();
}
