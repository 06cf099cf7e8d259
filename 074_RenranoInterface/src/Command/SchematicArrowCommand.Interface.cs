/*
 * Besides the parameterless pair, offers a pair taking the line type as a string rather than a
 * LineType, plus a uint color, a long thickness and a layer string.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicArrowCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
        CommandResponse Exucecute(string lineType, uint lineColor, long thickness, string layer);
        string GetCommandString(string lineType, uint lineColor, long thickness, string layer);
    }
}
