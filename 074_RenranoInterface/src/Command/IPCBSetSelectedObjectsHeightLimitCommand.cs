/*
 * Exucecute and GetCommandString both take a single long heightLimit.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsHeightLimitCommand
    {
        CommandResponse Exucecute(long heightLimit);
        string GetCommandString(long heightLimit);
    }
}
