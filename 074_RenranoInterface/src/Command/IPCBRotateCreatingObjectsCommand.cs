/*
 * Declares a parameterless Exucecute and GetCommandString pair, plus an overload pair taking one
 * long angle argument.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBRotateCreatingObjectsCommand
    {
        CommandResponse Exucecute();

        string GetCommandString();

        CommandResponse Exucecute(long angle);

        string GetCommandString(long angle);
    }
}
