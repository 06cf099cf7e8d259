/*
 * Declares one Exucecute and GetCommandString pair taking a single create_layer_type string rather
 * than a number.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBSetCreatingObjectsCreateLayerTypeCommand
    {
        CommandResponse Exucecute(string create_layer_type);

        string GetCommandString(string create_layer_type);
    }
}
