/*
 * Both members take an int id followed by one pointX/pointY position, returning CommandResponse
 * and string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddPointToPolygonCommand
    {
        CommandResponse Exucecute(int id, long pointX, long pointY);
        string GetCommandString(int id, long pointX, long pointY);
    }
}
