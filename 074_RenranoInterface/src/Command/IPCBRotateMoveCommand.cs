/*
 * Declares a parameterless Exucecute and GetCommandString pair, plus a pair taking offsets, an
 * angle and a copy count.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBRotateMoveCommand
    {
        CommandResponse Exucecute();

        string GetCommandString();

        /// <summary>
        /// The order is relativeX, relativeY, angle, then copyCount. The first three are long, so
        /// misplacing the angle still compiles.
        /// </summary>
        CommandResponse Exucecute(long relativeX, long relativeY, long angle, int copyCount);

        string GetCommandString(long relativeX, long relativeY, long angle, int copyCount);
    }
}
