/*
 * Both members take a lineType, a uint lineColor, a long thickness, and long start and end
 * coordinates, returning CommandResponse and string.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddBusCommand
    {
        CommandResponse Exucecute(LineType lineType, uint lineColor, long thickness, long startX, long startY, long endX, long endY);
        string GetCommandString(LineType lineType, uint lineColor, long thickness, long startX, long startY, long endX, long endY);
    }
}
