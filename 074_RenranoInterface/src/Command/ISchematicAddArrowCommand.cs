/*
 * Both members take a lineType, a uint lineColor, a thickness, a layer string and long start and
 * end coordinates.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddArrowCommand
    {
        CommandResponse Exucecute(LineType lineType, uint lineColor, long thickness, string layer, long startX, long startY, long endX, long endY);
        string GetCommandString(LineType lineType, uint lineColor, long thickness, string layer, long startX, long startY, long endX, long endY);
    }
}
