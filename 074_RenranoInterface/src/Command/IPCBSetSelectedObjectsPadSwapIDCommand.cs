/*
 * Exucecute and GetCommandString both take a single string padSwapId.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsPadSwapIDCommand
    {
        CommandResponse Exucecute(string padSwapId);
        string GetCommandString(string padSwapId);
    }
}
