/*
 * Exucecute and GetCommandString both take a single int layer.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsLayerCommand
    {
        CommandResponse Exucecute(int layer);
        string GetCommandString(int layer);
    }
}
