/*
 * Parameterless contract that makes every layer visible; Exucecute returns CommandResponse, and
 * GetCommandString returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB表示-レイヤ設定-全レイヤ表示
    /// </summary>
    public interface IPCBSwitchAllLayerVisibleCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
