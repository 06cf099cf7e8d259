/*
 * Toggles the link drawn between a reference and its footprint; the parameterless Exucecute
 * returns CommandResponse, and GetCommandString returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB表示切り替え-リファレンス-フットプリント リンク表示
    /// </summary>
    public interface IPCBSwitchVisibleReferenceToFootprintLinkCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
