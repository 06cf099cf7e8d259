/*
 * Exucecute and GetCommandString both take an int id and a string targetLayerType1.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetTargetLayerTypeCommand
    {
        CommandResponse Exucecute(int id, string targetLayerType1);
        string GetCommandString(int id, string targetLayerType1);
    }
}
