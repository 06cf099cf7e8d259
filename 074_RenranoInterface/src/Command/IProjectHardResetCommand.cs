/*
 * Hard-reset contract: a parameterless Exucecute returning bool, paired with a parameterless
 * GetCommandString returning a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// ハードリセット
    /// </summary>
    public interface IProjectHardResetCommand
    {
        bool Exucecute();
        string GetCommandString();
    }
}
