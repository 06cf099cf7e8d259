/*
 * Besides the parameterless pair, a second pair takes FilledType, LineType, two uint colors and a
 * long thickness.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicCircleCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
        CommandResponse Exucecute(FilledType filledType, LineType lineType, uint filledColor, uint lineColor, long thickness);
        string GetCommandString(FilledType filledType, LineType lineType, uint filledColor, uint lineColor, long thickness);
    }
}
