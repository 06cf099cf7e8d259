/*
 * Pin-layer display toggle: Exucecute returns CommandResponse, and GetCommandString returns a
 * string, neither taking arguments.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB表示-端子レイヤ表示
    /// </summary>
    public interface IPCBSwitchDrawPinLayerCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
