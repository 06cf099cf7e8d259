/*
 * Declares a parameterless Exucecute and GetCommandString pair, plus an overload pair that takes a
 * file path string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBPollExDFMRunCommand
    {
        CommandResponse Exucecute();

        string GetCommandString();

        /// <summary>
        /// DFMIFilePath comes first and isSilent second, the same order in both execute and string
        /// forms.
        /// </summary>
        CommandResponse Exucecute(string DFMIFilePath, bool isSilent);

        string GetCommandString(string DFMIFilePath, bool isSilent);
    }
}
