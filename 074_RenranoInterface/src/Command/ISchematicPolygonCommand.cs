/*
 * Declares paired Exucecute and GetCommandString members in a parameterless form and in a form
 * taking fill and line styling.
 */
using Renrano.Utility.Type;
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicPolygonCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();

        /// <summary>
        /// Takes the same five styling arguments as the rectangle and triangle commands, plus a
        /// trailing broken-line type.
        /// </summary>
        CommandResponse Exucecute(Type.FilledType filledType, Type.LineType lineType, uint filledColor, uint lineColor, long thickness, Type.LineBrokenType lineBrokenType);
        string GetCommandString(Type.FilledType filledType, Type.LineType lineType, uint filledColor, uint lineColor, long thickness, Type.LineBrokenType lineBrokenType);
    }
}
