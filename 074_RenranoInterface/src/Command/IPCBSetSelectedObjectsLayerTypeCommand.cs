/*
 * Exucecute and GetCommandString both take a single string layerType.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsLayerTypeCommand
    {
        CommandResponse Exucecute(string layerType);
        string GetCommandString(string layerType);
    }
}
