/*
 * Declares two overload pairs on an int id with long pointX and pointY. The longer pair inserts an
 * int index between the id and the coordinates.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetPointCommand
    {
        CommandResponse Exucecute(int id, long pointX, long pointY);
        string GetCommandString(int id, long pointX, long pointY);
        /// <summary>
        /// Both id and index are int, so swapping them still compiles; id always comes first.
        /// </summary>
        CommandResponse Exucecute(int id, int index, long pointX, long pointY);
        string GetCommandString(int id, int index, long pointX, long pointY);
    }
}
