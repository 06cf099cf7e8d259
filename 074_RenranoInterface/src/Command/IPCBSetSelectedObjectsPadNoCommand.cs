/*
 * Exucecute and GetCommandString both take a single string padNo.
 */
using Renrano.Utility.Type;
using Renrano.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsPadNoCommand
    {
        CommandResponse Exucecute(string padNo);
        string GetCommandString(string padNo);
    }
}
