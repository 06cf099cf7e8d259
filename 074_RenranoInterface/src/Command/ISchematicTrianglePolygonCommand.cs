/*
 * Runs with no argument, or with fill and line types, fill and line colors, and a thickness.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicTrianglePolygonCommand
    {
        CommandResponse Exucecute();

        string GetCommandString();

        CommandResponse Exucecute(FilledType filledType, LineType lineType, uint filledColor, uint lineColor, long thickness);

        /// <summary>
        /// Text form of the five-argument overload.
        /// </summary>
        string GetCommandString(FilledType filledType, LineType lineType, uint filledColor, uint lineColor, long thickness);
    }
}
