/*
 * Exucecute and GetCommandString both take a single string text.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsTextCommand
    {
        CommandResponse Exucecute(string text);
        string GetCommandString(string text);
    }
}
