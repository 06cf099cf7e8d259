/*
 * Declares a parameterless Exucecute and GetCommandString pair, plus a second pair that takes a
 * single silent flag.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBSaveCommand
    {
        CommandResponse Exucecute();

        string GetCommandString();

        CommandResponse Exucecute(bool silent);

        string GetCommandString(bool silent);
    }
}
