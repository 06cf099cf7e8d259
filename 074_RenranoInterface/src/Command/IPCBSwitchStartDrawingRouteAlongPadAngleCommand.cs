/*
 * Toggles the start angle for routes drawn along a pad face; Exucecute returns CommandResponse,
 * and GetCommandString returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB編集-描画開始(パッド面沿い)角度切り替え
    /// </summary>
    public interface IPCBSwitchStartDrawingRouteAlongPadAngleCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
