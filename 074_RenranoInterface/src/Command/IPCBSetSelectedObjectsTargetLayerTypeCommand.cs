/*
 * Exucecute and GetCommandString both take a single string targetLayerType1, with matching return
 * types.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsTargetLayerTypeCommand
    {
        CommandResponse Exucecute(string targetLayerType1);
        string GetCommandString(string targetLayerType1);
    }
}
