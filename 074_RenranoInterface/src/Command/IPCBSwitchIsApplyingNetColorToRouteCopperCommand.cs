/*
 * Toggles whether net colors are applied to copper routes; Exucecute returns CommandResponse, and
 * GetCommandString returns a string, both parameterless.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB表示-銅箔への色適用切り替え
    /// </summary>
    public interface IPCBSwitchIsApplyingNetColorToRouteCopperCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
