/*
 * Exucecute and GetCommandString both take a single bool refusingTearDrop, with matching return
 * types.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsRefusingTearDropCommand
    {
        CommandResponse Exucecute(bool refusingTearDrop);
        string GetCommandString(bool refusingTearDrop);
    }
}
