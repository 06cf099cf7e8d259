/*
 * Toggles whether net colors are applied to pads and vias; Exucecute returns CommandResponse, and
 * GetCommandString returns a string, both parameterless.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB表示-パッド・ビアへの色適用切り替え
    /// </summary>
    public interface IPCBSwitchIsApplyingNetColorToPadViaCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
