/*
 * Line-corner toggle: a parameterless Exucecute returning CommandResponse, with a parameterless
 * GetCommandString returning a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB編集-線角切り替え
    /// </summary>
    public interface IPCBSwitchLineBrokenTypeCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
