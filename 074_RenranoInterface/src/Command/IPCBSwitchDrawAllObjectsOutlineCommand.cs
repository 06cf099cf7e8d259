/*
 * Display toggle for drawing all objects as outlines; a parameterless Exucecute returns
 * CommandResponse and GetCommandString returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB表示切り替え-全要素のみ表示
    /// </summary>
    public interface IPCBSwitchDrawAllObjectsOutlineCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
