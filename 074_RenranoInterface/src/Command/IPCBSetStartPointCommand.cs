/*
 * Declares two overload pairs that return a CommandResponse or a string, both starting with an int
 * id followed by long startX and startY.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetStartPointCommand
    {
        CommandResponse Exucecute(int id, long startX, long startY);
        string GetCommandString(int id, long startX, long startY);
        /// <summary>
        /// Inserts an int index after id and appends a bool isCheckHitPath to the coordinate
        /// arguments.
        /// </summary>
        CommandResponse Exucecute(int id, int index, long startX, long startY, bool isCheckHitPath);
        string GetCommandString(int id, int index, long startX, long startY, bool isCheckHitPath);
    }
}
