/*
 * Exucecute returns a CommandResponse and GetCommandString returns a string, and both take a
 * Renrano.Type.TargetPointType value.
 */
using Renrano.Utility.Type;
using Renrano.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsTargetPointType1Command
    {
        CommandResponse Exucecute(Renrano.Type.TargetPointType targetPointType);
        string GetCommandString(Renrano.Type.TargetPointType targetPointType);
    }
}
