/*
 * Exucecute and GetCommandString both take a single int targetLayer1.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsTargetLayerCommand
    {
        CommandResponse Exucecute(int targetLayer1);
        string GetCommandString(int targetLayer1);
    }
}
