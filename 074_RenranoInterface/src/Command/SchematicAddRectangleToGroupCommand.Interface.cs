/*
 * Uses the same rectangle argument list as the plain add-rectangle contract, prefixed by a
 * groupId; Exucecute returns a CommandResponse and GetCommandString a string for identical inputs.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicAddRectangleToGroupCommand
    {
        CommandResponse Exucecute(int groupId, LineType lineType, FilledType filledType, uint lineColor, uint filledColor, long thickness, long startX, long startY, long endX, long endY);

        string GetCommandString(int groupId, LineType lineType, FilledType filledType, uint lineColor, uint filledColor, long thickness, long startX, long startY, long endX, long endY);
    }
}
