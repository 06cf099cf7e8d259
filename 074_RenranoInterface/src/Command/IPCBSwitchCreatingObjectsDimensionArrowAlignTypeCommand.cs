/*
 * Toggles the arrow direction on length dimensions being created; the parameterless Exucecute
 * returns CommandResponse, and GetCommandString returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB編集-作成する長さ寸法線の矢印の向き切り替え
    /// </summary>
    public interface IPCBSwitchCreatingObjectsDimensionArrowAlignTypeCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
