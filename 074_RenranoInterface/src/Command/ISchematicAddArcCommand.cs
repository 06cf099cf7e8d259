/*
 * Both members take an identical arc argument list: circle, line and fill types, uint line and
 * fill colors, a long thickness, start and end angles, a pointX/pointY position, r, and an
 * isClockwise flag. Exucecute returns a CommandResponse, while GetCommandString returns a string.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddArcCommand
    {
        CommandResponse Exucecute(CircleType circleType, LineType lineType, FilledType filledType, uint lineColor, uint filledColor, long thickness, long startAngle, long endAngle, long pointX, long pointY, long r, bool isClockwise);
        string GetCommandString(CircleType circleType, LineType lineType, FilledType filledType, uint lineColor, uint filledColor, long thickness, long startAngle, long endAngle, long pointX, long pointY, long r, bool isClockwise);
    }
}
