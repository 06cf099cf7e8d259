/*
 * Exucecute and GetCommandString share twelve arguments: text, font, size, color, four style
 * flags, an X,Y point, a long angle and an Align value.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicAddTextCommand
    {
        CommandResponse Exucecute(string text, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, long pointX, long pointY, long angle, Align align);
        string GetCommandString(string text, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, long pointX, long pointY, long angle, Align align);
    }
}
