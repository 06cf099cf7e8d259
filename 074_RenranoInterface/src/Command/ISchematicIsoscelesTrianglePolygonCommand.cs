/*
 * Declares paired Exucecute and GetCommandString members in a parameterless form and in a form
 * taking fill and line styling.
 */
using Renrano.Utility.Type;
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicIsoscelesTrianglePolygonCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();

        /// <summary>
        /// Takes the fill type, line type, unsigned fill and line colors, then a long thickness, in
        /// the same order as the other shape commands.
        /// </summary>
        CommandResponse Exucecute(Type.FilledType filledType, Type.LineType lineType, uint filledColor, uint lineColor, long thickness);
        string GetCommandString(Type.FilledType filledType, Type.LineType lineType, uint filledColor, uint lineColor, long thickness);
    }
}
