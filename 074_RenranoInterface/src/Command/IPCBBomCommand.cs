/*
 * Declares a parameterless command contract in which Exucecute yields a CommandResponse and
 * GetCommandString yields a string.
 */
namespace Renrano.Interface.Command;

using Renrano.Utility.Type;

public interface IPCBBomCommand
{
    CommandResponse Exucecute();

    string GetCommandString();
}
