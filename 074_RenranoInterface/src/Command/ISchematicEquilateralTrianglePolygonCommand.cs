/*
 * Declares paired Exucecute and GetCommandString members in a parameterless form and in a form
 * taking fill and line styling.
 */
using Renrano.Utility.Type;
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicEquilateralTrianglePolygonCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();

        /// <summary>
        /// Takes the fill type, line type, fill and line colors as unsigned 32-bit values, and
        /// thickness as a long.
        /// </summary>
        CommandResponse Exucecute(Type.FilledType filledType, Type.LineType lineType, uint filledColor, uint lineColor, long thickness);
        string GetCommandString(Type.FilledType filledType, Type.LineType lineType, uint filledColor, uint lineColor, long thickness);
    }
}
