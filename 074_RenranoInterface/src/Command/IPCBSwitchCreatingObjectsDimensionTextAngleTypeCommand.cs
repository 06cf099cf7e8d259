/*
 * Toggles the text orientation of new length dimensions; a parameterless Exucecute returns
 * CommandResponse alongside a parameterless GetCommandString.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB編集-作成する長さ寸法の文字向き切り替え
    /// </summary>
    public interface IPCBSwitchCreatingObjectsDimensionTextAngleTypeCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
