/*
 * Declares a no-argument Exucecute returning a CommandResponse and a GetCommandString returning a
 * string.
 */
namespace Renrano.Interface.Command;

using Renrano.Utility.Type;

public interface IPCBCircleCopperCommand
{
    CommandResponse Exucecute();

    string GetCommandString();
}
