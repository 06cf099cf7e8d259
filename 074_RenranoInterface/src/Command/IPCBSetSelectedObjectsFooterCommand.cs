/*
 * Exucecute and GetCommandString both take a single string footer.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsFooterCommand
    {
        CommandResponse Exucecute(string footer);
        string GetCommandString(string footer);
    }
}
