/*
 * Reference display toggle: a parameterless Exucecute returning CommandResponse, paired with a
 * parameterless GetCommandString returning a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB表示切り替え-リファレンス表示
    /// </summary>
    public interface IPCBSwitchDrawReferenceCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
