/*
 * Exucecute and GetCommandString both take a single bool isPlated.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsPlatedCommand
    {
        CommandResponse Exucecute(bool isPlated);
        string GetCommandString(bool isPlated);
    }
}
