/*
 * Adds a leading int id to the rectangle arguments of line and fill types, colors, thickness and
 * corners; Exucecute returns a CommandResponse, GetCommandString a string.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicAddRectangleWithIDCommand
    {
        CommandResponse Exucecute(int id, LineType lineType, FilledType filledType, uint lineColor, uint filledColor, long thickness, long startX, long startY, long endX, long endY);
        string GetCommandString(int id, LineType lineType, FilledType filledType, uint lineColor, uint filledColor, long thickness, long startX, long startY, long endX, long endY);
    }
}
