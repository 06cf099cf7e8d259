/*
 * Declares three paired Exucecute and GetCommandString overloads, distinguished by argument types:
 * an int id, two frame strings, or four long coordinates.
 */
using Renrano.Utility.Type;
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicPanCommand
    {
        CommandResponse Exucecute(int id);

        string GetCommandString(int id);

        /// <summary>
        /// Row and column are strings, so the call binds here only with two string arguments.
        /// </summary>
        CommandResponse Exucecute(string frameRow, string frameColumn);

        string GetCommandString(string frameRow, string frameColumn);

        /// <summary>
        /// A call with four int literals, such as Exucecute(0, 0, 100, 50), binds here through
        /// implicit int-to-long conversion.
        /// </summary>
        CommandResponse Exucecute(long startX, long startY, long endX, long endY);

        string GetCommandString(long startX, long startY, long endX, long endY);
    }
}
