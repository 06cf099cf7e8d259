/*
 * Parameterless start/stop contract for multi-route: Exucecute returns CommandResponse, and
 * GetCommandString returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// ルートマルチイベントを開始/終了します。
    /// </summary>
    public interface IPCBStartRouteMultipleCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
