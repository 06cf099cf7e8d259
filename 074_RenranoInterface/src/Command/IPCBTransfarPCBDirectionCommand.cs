/*
 * Parameterless command that flips all parts between the board's front and back; Exucecute returns
 * CommandResponse, and GetCommandString returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB編集-部品一括裏表図形反転
    /// </summary>
    public interface IPCBTransfarPCBDirectionCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
