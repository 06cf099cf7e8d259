/*
 * Both members take an int id, then long pointX and long pointY, in that order. Exucecute returns
 * a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicRotateObjectCommand
    {
        CommandResponse Exucecute(int id, long pointX, long pointY);
        string GetCommandString(int id, long pointX, long pointY);
    }
}
