/*
 * Takes the attribute-text argument list led by an int id, then attribute, text, font, size,
 * color, style and visible flags, position, angle and Align. Only Renrano.Type is imported, so
 * CommandResponse is written with its full namespace.
 */
using Renrano.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddAttributeTextWithIDCommand
    {
        Renrano.Utility.Type.CommandResponse Exucecute(int id, string attribute, string text, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, bool visible, long pointX, long pointY, long angle, Align align);
        string GetCommandString(int id, string attribute, string text, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, bool visible, long pointX, long pointY, long angle, Align align);
    }
}
