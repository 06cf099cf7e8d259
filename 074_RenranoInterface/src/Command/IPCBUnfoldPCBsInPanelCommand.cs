/*
 * Expands the boards placed in a panel; the parameterless Exucecute returns CommandResponse, and
 * GetCommandString returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// パネル配置の基板を展開します。
    /// </summary>
    public interface IPCBUnfoldPCBsInPanelCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
