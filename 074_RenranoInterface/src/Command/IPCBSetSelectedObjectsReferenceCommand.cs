/*
 * Exucecute and GetCommandString both take a single string reference.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsReferenceCommand
    {
        CommandResponse Exucecute(string reference);
        string GetCommandString(string reference);
    }
}
