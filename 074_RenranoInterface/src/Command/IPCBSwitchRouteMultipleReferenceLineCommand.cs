/*
 * Shows or hides the multi-route reference line; the parameterless Exucecute returns
 * CommandResponse, and GetCommandString returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB編集-ルートマルチ参照線 表示/非表示切り替え
    /// </summary>
    public interface IPCBSwitchRouteMultipleReferenceLineCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
