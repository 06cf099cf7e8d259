/*
 * Exucecute and GetCommandString both take an int id and an int targetLayer1.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetTargetLayerCommand
    {
        CommandResponse Exucecute(int id, int targetLayer1);
        string GetCommandString(int id, int targetLayer1);
    }
}
