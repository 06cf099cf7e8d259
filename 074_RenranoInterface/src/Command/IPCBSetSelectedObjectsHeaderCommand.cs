/*
 * Exucecute and GetCommandString both take a single string header.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsHeaderCommand
    {
        CommandResponse Exucecute(string header);
        string GetCommandString(string header);
    }
}
