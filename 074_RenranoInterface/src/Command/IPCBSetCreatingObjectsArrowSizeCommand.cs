/*
 * Declares one Exucecute and GetCommandString pair taking a single long arrowSize.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBSetCreatingObjectsArrowSizeCommand
    {
        CommandResponse Exucecute(long arrowSize);

        string GetCommandString(long arrowSize);
    }
}
