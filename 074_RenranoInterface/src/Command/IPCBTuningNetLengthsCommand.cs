/*
 * Parameterless net-length tuning: Exucecute returns CommandResponse, and GetCommandString returns
 * a string, neither taking arguments.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB編集-ネット長チューニング
    /// </summary>
    public interface IPCBTuningNetLengthsCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
