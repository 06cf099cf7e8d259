/*
 * Key-press contract: Exucecute and GetCommandString both take the pressed key as a string, and
 * Exucecute returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// システムキーが押された時の動作（主に建下げ等）を実行します。
    /// </summary>
    /// <param name="key">押されたキー</param>
    public interface IPCBSystemKeyDownCommand
    {
        CommandResponse Exucecute(string key);
        string GetCommandString(string key);
    }
}
