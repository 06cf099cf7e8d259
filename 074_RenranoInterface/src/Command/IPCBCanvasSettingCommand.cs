/*
 * Declares a no-argument Exucecute that returns a CommandResponse, alongside a parameterless
 * GetCommandString that returns a string.
 */
namespace Renrano.Interface.Command;

using Renrano.Utility.Type;

public interface IPCBCanvasSettingCommand
{
    CommandResponse Exucecute();

    string GetCommandString();
}
