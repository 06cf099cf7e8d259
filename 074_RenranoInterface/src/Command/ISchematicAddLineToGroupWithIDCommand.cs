/*
 * Takes the line argument list led by an int id and then an int groupId, which still compile if
 * swapped, then type, color, thickness and endpoints.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddLineToGroupWithIDCommand
    {
        CommandResponse Exucecute(int id, int groupId, LineType lineType, uint lineColor, long thickness, long startX, long startY, long endX, long endY);
        string GetCommandString(int id, int groupId, LineType lineType, uint lineColor, long thickness, long startX, long startY, long endX, long endY);
    }
}
