/*
 * Declares a parameterless Exucecute that returns a CommandResponse and a parameterless
 * GetCommandString that returns a string.
 */
namespace Renrano.Interface.Command;

using Renrano.Utility.Type;

public interface IPCBCircleDesignRuleAreaCommand
{
    CommandResponse Exucecute();

    string GetCommandString();
}
