/*
 * Line-kind toggle for routing: a parameterless Exucecute returning CommandResponse, with a
 * parameterless GetCommandString returning a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB編集-線種別切り替え
    /// </summary>
    public interface IPCBSwitchIsInterpolatingRouteCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
