/*
 * Declares one Exucecute and GetCommandString pair taking a single int displayDigit.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBSetCreatingObjectsDisplayDigitCommand
    {
        CommandResponse Exucecute(int displayDigit);

        string GetCommandString(int displayDigit);
    }
}
