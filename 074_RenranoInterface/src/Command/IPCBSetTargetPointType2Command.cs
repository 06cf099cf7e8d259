/*
 * Exucecute and GetCommandString both take an int id and a fully qualified
 * Renrano.Type.TargetPointType.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public  interface IPCBSetTargetPointType2Command
    {
        CommandResponse Exucecute(int id, Renrano.Type.TargetPointType targetPointType);
        string GetCommandString(int id, Renrano.Type.TargetPointType targetPointType);
    }
}
