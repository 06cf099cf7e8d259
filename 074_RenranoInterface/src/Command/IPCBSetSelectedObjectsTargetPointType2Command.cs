/*
 * Exucecute and GetCommandString take the same Renrano.Type.TargetPointType enum as the Type1
 * variant, and the return types match.
 */
using Renrano.Utility.Type;
using Renrano.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsTargetPointType2Command
    {
        CommandResponse Exucecute(Renrano.Type.TargetPointType targetPointType);
        string GetCommandString(Renrano.Type.TargetPointType targetPointType);
    }
}
