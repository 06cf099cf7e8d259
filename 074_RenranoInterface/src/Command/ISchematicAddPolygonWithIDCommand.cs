/*
 * Takes the polygon argument list led by an int id: line and fill types, uint colors, thickness,
 * and vertices x1/y1 through x3/y3.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddPolygonWithIDCommand
    {
        CommandResponse Exucecute(int id, LineType lineType, FilledType filledType, uint lineColor, uint filledColor, long thickness, long x1, long y1, long x2, long y2, long x3, long y3);
        string GetCommandString(int id, LineType lineType, FilledType filledType, uint lineColor, uint filledColor, long thickness, long x1, long y1, long x2, long y2, long x3, long y3);
    }
}
