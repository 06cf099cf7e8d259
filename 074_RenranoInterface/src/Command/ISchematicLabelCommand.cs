/*
 * Declares paired Exucecute and GetCommandString members in a parameterless form and in a form
 * taking full text styling.
 */
using Renrano.Utility.Type;
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicLabelCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
        
        /// <summary>
        /// Takes the text, font name, long size, unsigned color, four style flags in the order
        /// strikeout, italic, bold, underline, then a long angle and an alignment.
        /// </summary>
        CommandResponse Exucecute(string text, string fontName, long size, uint color, bool strikeout, bool italic, bool bold, bool underline, long angle, Type.Align align);
        string GetCommandString(string text, string fontName, long size, uint color, bool strikeout, bool italic, bool bold, bool underline, long angle, Type.Align align);
    }
}
