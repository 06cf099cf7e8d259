/*
 * Declares two Exucecute and GetCommandString pairs. The first is addressed by an int object id,
 * the second by long start and end coordinates.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBPanCommand
    {
        CommandResponse Exucecute(int id);

        string GetCommandString(int id);

        /// <summary>
        /// The argument order is startX, startY, endX, endY. All four are long, so misordering them
        /// still compiles.
        /// </summary>
        CommandResponse Exucecute(long startX, long startY, long endX, long endY);

        string GetCommandString(long startX, long startY, long endX, long endY);
    }
}
