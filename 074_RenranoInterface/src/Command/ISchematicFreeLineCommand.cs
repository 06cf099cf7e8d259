/*
 * Declares paired Exucecute and GetCommandString members in a parameterless form and in a styled
 * form.
 */
using Renrano.Utility.Type;
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicFreeLineCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();

        /// <summary>
        /// Takes the line type, an unsigned color, a long thickness and a layer given as a string.
        /// </summary>
        CommandResponse Exucecute(Type.LineType lineType, uint lineColor, long thickness, string layer);
        string GetCommandString(Type.LineType lineType, uint lineColor, long thickness, string layer);
    }
}
