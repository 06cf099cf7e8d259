/*
 * Exucecute and GetCommandString both take a long pointX and pointY pair.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsPointCommand
    {
        CommandResponse Exucecute(long pointX,long pointY);
        string GetCommandString(long pointX, long pointY);
    }
}
