/*
 * Takes the arc argument list led by an int id: types, uint colors, thickness, start and end
 * angles, position, r and an isClockwise flag. Exucecute returns a CommandResponse, and
 * GetCommandString returns a string.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddArcWithIDCommand
    {
        CommandResponse Exucecute(int id, CircleType circleType, LineType lineType, FilledType filledType, uint lineColor, uint filledColor, long thickness, long startAngle, long endAngle, long pointX, long pointY, long r, bool isClockwise);
        string GetCommandString(int id, CircleType circleType, LineType lineType, FilledType filledType, uint lineColor,  uint filledColor, long thickness, long startAngle, long endAngle, long pointX, long pointY, long r, bool isClockwise);
    }
}
