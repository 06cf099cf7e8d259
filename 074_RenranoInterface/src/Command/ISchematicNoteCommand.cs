/*
 * Declares paired Exucecute and GetCommandString members in a parameterless form and in a form
 * that fully describes a note.
 */
using Renrano.Utility.Type;
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicNoteCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();

        /// <summary>
        /// Takes the title, text, font name, long size, unsigned color and layer, then start and
        /// end corners as four long coordinates.
        /// </summary>
        CommandResponse Exucecute(string title, string text, string fontName, long size, uint color, string layer, long startX, long startY, long endX, long endY);
        string GetCommandString(string title, string text, string fontName, long size, uint color, string layer, long startX, long startY, long endX, long endY);
    }
}
