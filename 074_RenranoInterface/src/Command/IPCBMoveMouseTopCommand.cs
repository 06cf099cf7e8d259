/*
 * Declares a parameterless Exucecute that returns a CommandResponse, paired with a parameterless
 * GetCommandString that returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBMoveMouseTopCommand
    {
        CommandResponse Exucecute();

        string GetCommandString();
    }
}
