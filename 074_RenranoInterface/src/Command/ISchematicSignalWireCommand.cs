/*
 * Runs with no argument, or with a LineType, a uint color, a long thickness and a LineBrokenType.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSignalWireCommand
    {
        CommandResponse Exucecute();

        string GetCommandString();

        CommandResponse Exucecute(LineType lineType, uint lineColor, long thickness, LineBrokenType lineBrokenType);

        /// <summary>
        /// Text form of the four-argument overload, with the arguments in the same order.
        /// </summary>
        string GetCommandString(LineType lineType, uint lineColor, long thickness, LineBrokenType lineBrokenType);
    }
}
