/*
 * Enables or disables multi-route snapping; the parameterless Exucecute returns CommandResponse,
 * and GetCommandString returns a string with no arguments.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// ルートマルチスナップの有効/無効状態を変更します。
    /// </summary>
    public interface IPCBSwitchRouteMultipleOnSnapCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
