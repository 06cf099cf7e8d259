/*
 * Height-limit display toggle: a parameterless Exucecute returning CommandResponse and a
 * parameterless GetCommandString returning a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB表示-限界高切り替え
    /// </summary>
    public interface IPCBSwitchDrawHeightLimitCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
