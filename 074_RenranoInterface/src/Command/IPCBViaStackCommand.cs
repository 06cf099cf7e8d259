/*
 * Via-stack tool contract: a parameterless Exucecute returning CommandResponse, plus a
 * parameterless GetCommandString.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCBツール- ビアスタック
    /// </summary>
    public interface IPCBViaStackCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
