/*
 * Declares one Exucecute and GetCommandString pair taking a single int create_layer.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBSetCreatingObjectsCreateLayerCommand
    {
        CommandResponse Exucecute(int create_layer);

        string GetCommandString(int create_layer);
    }
}
