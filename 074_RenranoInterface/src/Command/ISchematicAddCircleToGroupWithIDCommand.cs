/*
 * Takes the circle argument list led by an int id and then an int groupId, which compile even if
 * swapped, followed by types, colors, thickness, position and r.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddCircleToGroupWithIDCommand
    {
        CommandResponse Exucecute(int id, int groupId, LineType lineType, FilledType filledType, uint lineColor, uint filledColor, long thickness, long pointX, long pointY, long r);
        string GetCommandString(int id, int groupId, LineType lineType, FilledType filledType, uint lineColor, uint filledColor, long thickness, long pointX, long pointY, long r);
    }
}
