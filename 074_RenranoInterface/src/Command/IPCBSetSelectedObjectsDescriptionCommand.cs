/*
 * Exucecute and GetCommandString both take a single string description.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsDescriptionCommand
    {
        CommandResponse Exucecute(string description);
        string GetCommandString(string description);
    }
}
