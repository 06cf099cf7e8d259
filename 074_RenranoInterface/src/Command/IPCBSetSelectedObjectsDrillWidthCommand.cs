/*
 * Exucecute and GetCommandString both take a single long width.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsDrillWidthCommand
    {
        CommandResponse Exucecute(long width);
        string GetCommandString(long width);
    }
}
