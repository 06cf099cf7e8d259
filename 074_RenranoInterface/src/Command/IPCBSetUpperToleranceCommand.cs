/*
 * Exucecute and GetCommandString both take an int id and upper_tolerance as a string.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetUpperToleranceCommand
    {
        CommandResponse Exucecute(int id, string upper_tolerance);
        string GetCommandString(int id, string upper_tolerance);
    }
}
