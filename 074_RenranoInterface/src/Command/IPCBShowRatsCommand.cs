/*
 * Parameterless net-display contract: Exucecute yields a CommandResponse, and a matching
 * parameterless GetCommandString yields a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB表示-ネット表示 RATSを更新して、非表示にされていないRATSを表示します。
    /// </summary>
    public interface IPCBShowRatsCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
