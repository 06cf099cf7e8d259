/*
 * Declares one Exucecute and GetCommandString pair, each taking a single footer string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBSetCreatingObjectsFooterCommand
    {
        CommandResponse Exucecute(string footer);

        string GetCommandString(string footer);
    }
}
