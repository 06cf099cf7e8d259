/*
 * Takes the arc argument list led by two ints, id and then groupId. Because both are int, swapping
 * them still compiles. Exucecute returns a CommandResponse and GetCommandString returns a string
 * for the same arguments.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddArcToGroupWithIDCommand
    {
        CommandResponse Exucecute(int id, int groupId, CircleType circleType, LineType lineType, FilledType filledType, uint lineColor, uint filledColor, long thickness, long startAngle, long endAngle, long pointX, long pointY, long r, bool isClockwise);
        string GetCommandString(int id, int groupId, CircleType circleType, LineType lineType, FilledType filledType, uint lineColor, uint filledColor, long thickness, long startAngle, long endAngle, long pointX, long pointY, long r, bool isClockwise);
    }
}
