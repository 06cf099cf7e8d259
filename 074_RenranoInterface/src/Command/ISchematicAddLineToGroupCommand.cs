/*
 * Takes the line argument list with an int groupId first: line type, uint color, thickness, and
 * start and end coordinates.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddLineToGroupCommand
    {
        CommandResponse Exucecute(int groupId, LineType lineType, uint lineColor, long thickness, long startX, long startY, long endX, long endY);
        string GetCommandString(int groupId, LineType lineType, uint lineColor, long thickness, long startX, long startY, long endX, long endY);
    }
}
