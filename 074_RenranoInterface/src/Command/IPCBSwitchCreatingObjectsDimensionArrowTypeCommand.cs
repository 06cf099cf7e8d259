/*
 * Toggles inside/outside arrows on new length dimensions; Exucecute returns CommandResponse, and
 * GetCommandString returns a string, both parameterless.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB編集-作成する長さ寸法線の矢印内外切り替え
    /// </summary>
    public interface IPCBSwitchCreatingObjectsDimensionArrowTypeCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
