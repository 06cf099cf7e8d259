/*
 * Zoom-in contract with a parameterless form and a bool focusingCursor form; each Exucecute
 * returns CommandResponse and is paired with a GetCommandString taking the same arguments.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// 基板を拡大します。
    /// </summary>
    /// <returns>基板拡大の成功・失敗情報</returns>
    public interface IPCBZoomInCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();

        CommandResponse Exucecute(bool focusingCursor);
        string GetCommandString(bool focusingCursor);
    }
}
