/*
 * Parameterless net-length tuning for differential pairs: Exucecute returns CommandResponse, and
 * GetCommandString returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB編集-差動配線のネット長チューニング
    /// </summary>
    public interface IPCBTuningDifferentialPairNetLengthsCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
