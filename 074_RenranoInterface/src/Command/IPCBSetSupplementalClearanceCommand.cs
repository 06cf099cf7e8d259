/*
 * Exucecute and GetCommandString both take an int id and a long clearance.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSupplementalClearanceCommand
    {
        CommandResponse Exucecute(int id, long clearance);
        string GetCommandString(int id, long clearance);
    }
}
