/*
 * Shape-subtraction tool contract: a parameterless Exucecute returning CommandResponse, plus a
 * parameterless GetCommandString.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCBツール-図形の減算
    /// </summary>
    public interface IPCBSubtractCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
