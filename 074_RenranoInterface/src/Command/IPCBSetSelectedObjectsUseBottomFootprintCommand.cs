/*
 * Exucecute and GetCommandString both take one bool use_bottom_footprint, with matching return
 * types.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsUseBottomFootprintCommand
    {
        CommandResponse Exucecute(bool use_bottom_footprint);
        string GetCommandString(bool use_bottom_footprint);
    }
}
