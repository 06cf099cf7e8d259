/*
 * Exucecute and GetCommandString both take a single long offset.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsPatternOffsetXCommand
    {
        CommandResponse Exucecute(long offset);
        string GetCommandString(long offset);
    }
}
