/*
 * Toggles the kind of length dimension to create; a parameterless Exucecute returns
 * CommandResponse, and GetCommandString returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB編集-作成する長さ寸法種別切り替え
    /// </summary>
    public interface IPCBSwitchCreatingObjectsLengthDimensionTypeCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
