/*
 * Stack-via toggle: a parameterless Exucecute returning CommandResponse, paired with a
 * parameterless GetCommandString returning a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB編集-スタックビア切り替え
    /// </summary>
    public interface IPCBSwitchViaStackCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
