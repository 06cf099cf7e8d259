/*
 * Exucecute returns a CommandResponse and GetCommandString returns a string, and both take an int
 * id and a Renrano.Type.TargetPointType.
 */
using Renrano.Utility.Type;
using Renrano.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBSetTargetPointTypeCommand
    {
        CommandResponse Exucecute(int id, Renrano.Type.TargetPointType targetPointType);
        string GetCommandString(int id, Renrano.Type.TargetPointType targetPointType);
    }
}
