/*
 * Exucecute and GetCommandString both take a single long clearance.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsSupplementalClearanceCommand
    {
        CommandResponse Exucecute(long clearance);
        string GetCommandString(long clearance);
    }
}
