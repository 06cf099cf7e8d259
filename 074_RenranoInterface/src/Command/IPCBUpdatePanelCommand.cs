/*
 * Refreshes the panel layout drawing with no arguments; Exucecute returns CommandResponse, and
 * GetCommandString returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// パネル展開図を、配置情報に合わせて更新します。
    /// </summary>
    public interface IPCBUpdatePanelCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
