/*
 * Besides the parameterless pair, a second Exucecute/GetCommandString pair takes CircleType,
 * FilledType and LineType values, two uint colors and a long thickness.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicArcCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
        CommandResponse Exucecute(CircleType circleType, FilledType filledType, LineType lineType, uint filledColor, uint lineColor, long thickness);
        string GetCommandString(CircleType circleType, FilledType filledType, LineType lineType, uint filledColor, uint lineColor, long thickness);
    }
}
