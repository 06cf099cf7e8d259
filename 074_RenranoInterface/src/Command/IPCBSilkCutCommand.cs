/*
 * Parameterless clearance-cut contract: Exucecute returns a CommandResponse, and GetCommandString
 * returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB編集-スキ類カット
    /// </summary>
    public interface IPCBSilkCutCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
