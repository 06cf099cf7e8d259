/*
 * Stack-via split contract: a parameterless Exucecute returning CommandResponse, paired with a
 * parameterless GetCommandString.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB編集-スタックビア分割
    /// </summary>
    public interface IPCBSplitStackViaCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
