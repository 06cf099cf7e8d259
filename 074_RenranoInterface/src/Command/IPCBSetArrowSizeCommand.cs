/*
 * Declares one Exucecute and GetCommandString pair taking an int id and a long arrowSize.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBSetArrowSizeCommand
    {
        CommandResponse Exucecute(int id, long arrowSize);

        string GetCommandString(int id, long arrowSize);
    }
}
