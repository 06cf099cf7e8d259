/*
 * Key-release contract: Exucecute and GetCommandString both take the released key as a string, and
 * Exucecute returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// システムキーが離された時の動作を実行します。
    /// </summary>
    /// <param name="key">離されたキー</param>
    public interface IPCBSystemKeyUpCommand
    {
        CommandResponse Exucecute(string key);
        string GetCommandString(string key);
    }
}
