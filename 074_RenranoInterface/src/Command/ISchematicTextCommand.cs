/*
 * Runs with no argument, or with text, font, size, color, four style flags, angle and Align.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicTextCommand
    {
        CommandResponse Exucecute();
        
        string GetCommandString();

        CommandResponse Exucecute(string text, string fontName, long size, uint color, bool strikeout, bool italic, bool bold, bool underline, long angle, Align align);

        /// <summary>
        /// Text form of the ten-argument overload, with the flags in the same order.
        /// </summary>
        string GetCommandString(string text, string fontName, long size, uint color, bool strikeout, bool italic, bool bold, bool underline, long angle, Align align);
    }
}
