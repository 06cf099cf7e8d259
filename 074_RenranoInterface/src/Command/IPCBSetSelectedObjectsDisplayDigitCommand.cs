/*
 * Exucecute and GetCommandString both take a single int displayDigit.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsDisplayDigitCommand
    {
        CommandResponse Exucecute(int displayDigit);
        string GetCommandString(int displayDigit);
    }
}
