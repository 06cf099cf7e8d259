/*
 * Declares one Exucecute and GetCommandString pair, each taking a single int id.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBSelectErrorMarkCommand
    {
        CommandResponse Exucecute(int id);

        string GetCommandString(int id);
    }
}
