/*
 * Loop-routing permission toggle: a parameterless Exucecute returning CommandResponse, paired with
 * a parameterless GetCommandString.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB編集-ループ配線許可
    /// </summary>
    public interface IPCBSwitchAllowRouteLoopCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
