/*
 * Declares a parameterless Exucecute and GetCommandString pair, plus a second pair that takes a
 * single bool named force.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBRefreshCommand
    {
        CommandResponse Exucecute();

        string GetCommandString();

        CommandResponse Exucecute(bool force);

        string GetCommandString(bool force);
    }
}
