/*
 * Toggles the copper type applied to newly created objects; the parameterless Exucecute returns
 * CommandResponse, and GetCommandString returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB編集-作成する銅箔種別切り替え
    /// </summary>
    public interface IPCBSwitchCreatingObjectsCopperTypeCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
