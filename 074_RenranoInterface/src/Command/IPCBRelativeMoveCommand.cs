/*
 * Declares a parameterless Exucecute and GetCommandString pair, plus a pair taking relative
 * offsets and a copy count.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBRelativeMoveCommand
    {
        CommandResponse Exucecute();

        string GetCommandString();

        /// <summary>
        /// relativeX and relativeY are long, while copyCount is int. The string form takes the same
        /// three arguments in the same order.
        /// </summary>
        CommandResponse Exucecute(long relativeX, long relativeY, int copyCount);

        string GetCommandString(long relativeX, long relativeY, int copyCount);
    }
}
