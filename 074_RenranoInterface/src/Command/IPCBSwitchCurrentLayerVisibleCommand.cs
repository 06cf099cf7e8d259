/*
 * Shows or hides the current layer; a parameterless Exucecute returns CommandResponse, and a
 * parameterless GetCommandString returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB表示-レイヤ設定表示/非表示切り替え
    /// </summary>
    public interface IPCBSwitchCurrentLayerVisibleCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
