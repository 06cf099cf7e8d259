/*
 * Takes the circle argument list with an int groupId first: line and fill types, uint colors,
 * thickness, position and r.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddCircleToGroupCommand
    {
        CommandResponse Exucecute(int groupId, LineType lineType, FilledType filledType, uint lineColor, uint filledColor, long thickness, long pointX, long pointY, long r);
        string GetCommandString(int groupId, LineType lineType, FilledType filledType, uint lineColor, uint filledColor, long thickness, long pointX, long pointY, long r);
    }
}
