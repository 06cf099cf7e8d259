/*
 * Angle-increase contract: Exucecute and GetCommandString both take the increment as a long angle,
 * and Exucecute returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB編集-角度増加
    /// </summary>
    /// <param name="angle">増加角度</param>
    public interface IPCBSumCreatingObjectsAngleCommand
    {
        CommandResponse Exucecute(long angle);
        string GetCommandString(long angle);
    }
}
