/*
 * Exucecute and GetCommandString both take a single long offset.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsPatternOffsetYCommand
    {
        CommandResponse Exucecute(long offset);
        string GetCommandString(long offset);
    }
}
