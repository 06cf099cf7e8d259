/*
 * Image-swap command: a parameterless Exucecute returning CommandResponse, paired with a
 * parameterless GetCommandString returning a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB編集-画像差替
    /// </summary>
    public interface IPCBSwitchSymbolAlternateCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
