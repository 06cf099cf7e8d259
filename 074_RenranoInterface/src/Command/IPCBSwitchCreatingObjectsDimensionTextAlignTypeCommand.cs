/*
 * Toggles the text position of new length dimensions; a parameterless Exucecute returns
 * CommandResponse alongside a parameterless GetCommandString.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB編集-作成する長さ寸法の文字位置切り替え
    /// </summary>
    public interface IPCBSwitchCreatingObjectsDimensionTextAlignTypeCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
