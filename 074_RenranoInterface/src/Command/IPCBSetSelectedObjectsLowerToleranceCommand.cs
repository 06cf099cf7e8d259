/*
 * Exucecute and GetCommandString both take lower_tolerance as a string rather than a number.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsLowerToleranceCommand
    {
        CommandResponse Exucecute(string lower_tolerance);
        string GetCommandString(string lower_tolerance);
    }
}
