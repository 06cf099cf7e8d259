/*
 * Toggles the copper type of the selected objects; the parameterless Exucecute returns
 * CommandResponse, and GetCommandString returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB編集-選択要素銅箔種別切り替え
    /// </summary>
    public interface IPCBSwitchSelectedObjectsCopperTypeCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
