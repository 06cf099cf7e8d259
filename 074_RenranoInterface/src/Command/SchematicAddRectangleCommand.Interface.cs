/*
 * Pairs Exucecute (CommandResponse) with GetCommandString (string) over identical arguments: line
 * and fill types, their two colors, a thickness, and start and end X,Y coordinates as longs.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicAddRectangleCommand
    {
        CommandResponse Exucecute(LineType lineType, FilledType filledType, uint lineColor, uint filledColor, long thickness, long startX, long startY, long endX, long endY);
        string GetCommandString(LineType lineType, FilledType filledType, uint lineColor, uint filledColor, long thickness, long startX, long startY, long endX, long endY);
    }
}
