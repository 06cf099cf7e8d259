/*
 * Beyond the parameterless pair, a second pair takes a LineType, a uint color, a long thickness
 * and a LineBrokenType.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicBusCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
        CommandResponse Exucecute(LineType lineType, uint lineColor, long thickness, LineBrokenType lineBrokenType);
        string GetCommandString(LineType lineType, uint lineColor, long thickness, LineBrokenType lineBrokenType);
    }
}
