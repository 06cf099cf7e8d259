/*
 * Takes the free-line argument list led by an int id: line type, uint color, thickness and a layer
 * string.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddFreeLineWithIDCommand
    {
        CommandResponse Exucecute(int id, LineType lineType, uint lineColor, long thickness, string layer);
        string GetCommandString(int id, LineType lineType, uint lineColor, long thickness, string layer);
    }
}
