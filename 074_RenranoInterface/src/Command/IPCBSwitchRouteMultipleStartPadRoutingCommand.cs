/*
 * Toggles start-point net routing for multi-route; the parameterless Exucecute returns
 * CommandResponse, and GetCommandString returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB編集-ルートマルチ開始点ネット配線
    /// </summary>
    public interface IPCBSwitchRouteMultipleStartPadRoutingCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
