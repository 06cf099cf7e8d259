/*
 * Exucecute and GetCommandString both take a single long diameter.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsDrillDiameterCommand
    {
        CommandResponse Exucecute(long diameter);
        string GetCommandString(long diameter);
    }
}
