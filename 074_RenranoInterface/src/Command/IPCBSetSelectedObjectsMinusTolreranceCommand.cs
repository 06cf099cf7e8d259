/*
 * Exucecute and GetCommandString both take a single long minusTolrerance, with matching return
 * types.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsMinusTolreranceCommand
    {
        CommandResponse Exucecute(long minusTolrerance);
        string GetCommandString(long minusTolrerance);
    }
}
