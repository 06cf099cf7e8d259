/*
 * Toggles the placement alignment used when creating text and similar objects; both members take
 * no arguments, and Exucecute returns CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB編集-文字等作成時の配置切り替え
    /// </summary>
    public interface IPCBSwitchCreatingObjectsAlignCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
