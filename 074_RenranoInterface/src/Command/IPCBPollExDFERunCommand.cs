/*
 * Declares a parameterless Exucecute and GetCommandString pair, plus a second pair that takes a
 * file path string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBPollExDFERunCommand
    {
        CommandResponse Exucecute();

        string GetCommandString();

        /// <summary>
        /// After DFESIFilePath, this overload takes the isSilent flag, and both string and execute
        /// forms share that order.
        /// </summary>
        CommandResponse Exucecute(string DFESIFilePath, bool isSilent);

        string GetCommandString(string DFESIFilePath, bool isSilent);
    }
}
