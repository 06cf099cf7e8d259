/*
 * Clears port addresses with no arguments; Exucecute reports success as a bool, and
 * GetCommandString returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IProjectClearPortAddressCommand
    {
        /// <summary>
        /// プロジェクト-プロジェクト-ポートアドレスクリア
        /// </summary>
        bool Exucecute();
        string GetCommandString();
    }
}
