/*
 * Parameterless contract for showing all nets: Exucecute returns a CommandResponse, and
 * GetCommandString returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB表示-全ネット表示 RATSを更新して、非表示でないRATSをすべて表示へ変更します。
    /// </summary>
    public interface IPCBShowRatsAllCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
