/*
 * Selection-handle display toggle: Exucecute returns CommandResponse, and GetCommandString returns
 * a string, both parameterless.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB表示-選択ハンドル切り替え
    /// </summary>
    public interface IPCBSwitchVisibleSelectHandleCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
