/*
 * Shows or hides references; the parameterless Exucecute returns CommandResponse, and
 * GetCommandString returns a string with no arguments.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB表示切り替え-リファレンス表示/非表示切り替え
    /// </summary>
    public interface IPCBSwitchVisibleReferenceCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
