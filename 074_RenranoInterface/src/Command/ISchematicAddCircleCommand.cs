/*
 * Both members take line and fill types, uint line and fill colors, a thickness, a pointX/pointY
 * position and r, returning CommandResponse and string.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddCircleCommand
    {
        CommandResponse Exucecute(LineType lineType, FilledType filledType, uint lineColor, uint filledColor, long thickness, long pointX, long pointY, long r);
        string GetCommandString(LineType lineType, FilledType filledType, uint lineColor, uint filledColor, long thickness, long pointX, long pointY, long r);
    }
}
