/*
 * Declares paired Exucecute and GetCommandString members in a parameterless form and in a styled
 * form.
 */
using Renrano.Utility.Type;
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicLineCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();

        /// <summary>
        /// Takes the line type, an unsigned color, a long thickness and a broken-line type, in that
        /// order.
        /// </summary>
        CommandResponse Exucecute(Type.LineType lineType, uint lineColor, long thickness, Type.LineBrokenType lineBrokenType);
        string GetCommandString(Type.LineType lineType, uint lineColor, long thickness, Type.LineBrokenType lineBrokenType);
    }
}
