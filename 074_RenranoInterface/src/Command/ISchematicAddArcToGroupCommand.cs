/*
 * Takes the same arc argument list as the plain arc command, with an int groupId added first.
 * Exucecute returns a CommandResponse and GetCommandString returns a string, and both members
 * share the full parameter order.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddArcToGroupCommand
    {
        CommandResponse Exucecute(int groupId, CircleType circleType, LineType lineType, FilledType filledType, uint lineColor, uint filledColor, long thickness, long startAngle, long endAngle, long pointX, long pointY, long r, bool isClockwise);
        string GetCommandString(int groupId, CircleType circleType, LineType lineType, FilledType filledType, uint lineColor, uint filledColor, long thickness, long startAngle, long endAngle, long pointX, long pointY, long r, bool isClockwise);
    }
}
