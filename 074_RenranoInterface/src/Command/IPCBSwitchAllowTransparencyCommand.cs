/*
 * Transparency display toggle: a parameterless Exucecute returning CommandResponse, paired with a
 * parameterless GetCommandString.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB編集-透過表示
    /// </summary>
    public interface IPCBSwitchAllowTransparencyCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
