/*
 * Parameterless component-display contract for rats: Exucecute returns a CommandResponse, and
 * GetCommandString returns a string with no arguments.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB表示-成分表示 RATSを更新して、非表示でないRATSをすべて表示し、非表示にされているRATSを非表示にします。
    /// </summary>
    public interface IPCBShowRatsComponentCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
