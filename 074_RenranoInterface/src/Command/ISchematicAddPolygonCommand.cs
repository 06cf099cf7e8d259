/*
 * Both members take line and fill types, uint line and fill colors, a thickness, and exactly three
 * vertices, x1/y1 through x3/y3.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddPolygonCommand
    {
        CommandResponse Exucecute(LineType lineType, FilledType filledType, uint lineColor, uint filledColor, long thickness, long x1, long y1, long x2, long y2, long x3, long y3);
        string GetCommandString(LineType lineType, FilledType filledType, uint lineColor, uint filledColor, long thickness, long x1, long y1, long x2, long y2, long x3, long y3);
    }
}
