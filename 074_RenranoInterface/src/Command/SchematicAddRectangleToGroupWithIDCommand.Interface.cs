/*
 * Takes an id, then a groupId, then line and fill types, two colors, thickness and start/end
 * points; Exucecute yields a CommandResponse and GetCommandString a string from the same
 * arguments.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicAddRectangleToGroupWithIDCommand
    {
        CommandResponse Exucecute(int id, int groupId, LineType lineType, FilledType filledType, uint lineColor, uint filledColor, long thickness, long startX, long startY, long endX, long endY);
        string GetCommandString(int id, int groupId, LineType lineType, FilledType filledType, uint lineColor, uint filledColor, long thickness, long startX, long startY, long endX, long endY);
    }
}
