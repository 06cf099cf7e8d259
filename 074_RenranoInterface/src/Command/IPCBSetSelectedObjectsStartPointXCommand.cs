/*
 * Exucecute and GetCommandString both take a single long pointX.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsStartPointXCommand
    {
        CommandResponse Exucecute(long pointX);
        string GetCommandString(long pointX);
    }
}
