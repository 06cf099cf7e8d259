/*
 * Exucecute and GetCommandString both take a single bool isClockwise.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsIsClockwiseCommand
    {
        CommandResponse Exucecute(bool isClockwise);
        string GetCommandString(bool isClockwise);
    }
}
