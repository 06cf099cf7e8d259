/*
 * Exucecute and GetCommandString both take a single long height.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsDrillHeightCommand
    {
        CommandResponse Exucecute(long height);
        string GetCommandString(long height);
    }
}
