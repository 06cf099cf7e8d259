/*
 * Holds a parameterless pair plus a pair taking attribute, text, font, size, color, strikeout,
 * italic, bold, underline and visible flags, an angle and an Align.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicAttributeTextCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
        CommandResponse Exucecute(string attribute, string text, string fontName, long size, uint color, bool strikeout, bool italic, bool bold, bool underline, bool visible, long angle, Align align);
        string GetCommandString(string attribute, string text, string fontName, long size, uint color, bool strikeout, bool italic, bool bold, bool underline, bool visible, long angle, Align align);
    }
}
