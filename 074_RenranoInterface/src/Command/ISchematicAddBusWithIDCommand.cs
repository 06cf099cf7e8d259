/*
 * Takes the bus argument list led by an int id: line type, uint color, thickness, and start and
 * end coordinates.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddBusWithIDCommand
    {
        CommandResponse Exucecute(int id, LineType lineType, uint lineColor, long thickness, long startX, long startY, long endX, long endY);
        string GetCommandString(int id, LineType lineType, uint lineColor, long thickness, long startX, long startY, long endX, long endY);
    }
}
