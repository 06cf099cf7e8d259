/*
 * Exucecute and GetCommandString both take a single long pointY.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsStartPointYCommand
    {
        CommandResponse Exucecute(long pointY);
        string GetCommandString(long pointY);
    }
}
