/*
 * Exucecute and GetCommandString both take a single bool visible.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsIsVisibleSilkCommand
    {
        CommandResponse Exucecute(bool visible);
        string GetCommandString(bool visible);
    }
}
