/*
 * Refreshes setup information with no arguments; Exucecute returns CommandResponse, and
 * GetCommandString returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB表示-段取り情報-段取り情報更新
    /// </summary>
    public interface IPCBUpdateCcm2StatusCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
