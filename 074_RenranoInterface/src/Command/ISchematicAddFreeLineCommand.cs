/*
 * Both members take a lineType, a uint lineColor, a thickness and a layer string, and no
 * coordinates at all.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddFreeLineCommand
    {
        CommandResponse Exucecute(LineType lineType, uint lineColor, long thickness, string layer);
        string GetCommandString(LineType lineType, uint lineColor, long thickness, string layer);
    }
}
