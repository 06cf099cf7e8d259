/*
 * Shows or hides part numbers on directed components; the parameterless Exucecute returns
 * CommandResponse, and GetCommandString returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB表示-部品番号表示/非表示切り替え
    /// </summary>
    public interface IPCBSwitchVisibleBalloonOnDirectedComponentCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
