/*
 * Takes the polygon argument list with an int groupId first: line and fill types, uint colors,
 * thickness and three vertices.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddPolygonToGroupCommand
    {
        CommandResponse Exucecute(int groupId, LineType lineType, FilledType filledType, uint lineColor, uint filledColor, long thickness, long x1, long y1, long x2, long y2, long x3, long y3);
        string GetCommandString(int groupId, LineType lineType, FilledType filledType, uint lineColor, uint filledColor, long thickness, long x1, long y1, long x2, long y2, long x3, long y3);
    }
}
