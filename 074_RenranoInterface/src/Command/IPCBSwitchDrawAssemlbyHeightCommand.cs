/*
 * Assembly-height display toggle: a parameterless Exucecute returning CommandResponse and a
 * parameterless GetCommandString returning a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB表示-実装高切り替え
    /// </summary>
    public interface IPCBSwitchDrawAssemlbyHeightCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
