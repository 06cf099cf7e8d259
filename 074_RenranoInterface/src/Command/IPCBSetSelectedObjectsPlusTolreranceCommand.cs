/*
 * Exucecute and GetCommandString both take a single long plusTolrerance, with matching return
 * types.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsPlusTolreranceCommand
    {
        CommandResponse Exucecute(long plusTolrerance);
        string GetCommandString(long plusTolrerance);
    }
}
