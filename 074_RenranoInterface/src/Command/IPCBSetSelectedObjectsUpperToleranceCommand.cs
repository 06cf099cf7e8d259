/*
 * Exucecute and GetCommandString both take upper_tolerance as a string rather than a number.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsUpperToleranceCommand
    {
        CommandResponse Exucecute(string upper_tolerance);
        string GetCommandString(string upper_tolerance);
    }
}
