/*
 * Takes the arrow argument list led by an int id: line type, uint color, thickness, layer, and
 * start and end points.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddArrowWithIDCommand
    {
        CommandResponse Exucecute(int id, LineType lineType, uint lineColor, long thickness, string layer, long startX, long startY, long endX, long endY);
        string GetCommandString(int id, LineType lineType, uint lineColor, long thickness, string layer, long startX, long startY, long endX, long endY);
    }
}
