/*
 * Exucecute and GetCommandString both take a single bool is_nomount.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsIsNoMountToLibraryCommand
    {
        CommandResponse Exucecute(bool is_nomount);
        string GetCommandString(bool is_nomount);
    }
}
