/*
 * Takes the circle argument list led by an int id: line and fill types, uint colors, thickness,
 * position and r.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddCircleWithIDCommand
    {
        CommandResponse Exucecute(int id, LineType lineType, FilledType filledType, uint lineColor, uint filledColor, long thickness, long pointX, long pointY, long r);
        string GetCommandString(int id, LineType lineType, FilledType filledType, uint lineColor, uint filledColor, long thickness, long pointX, long pointY, long r);
    }
}
