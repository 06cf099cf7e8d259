/*
 * Both members take an attribute and its text, a font name and size, a uint color, the bold,
 * italic, underline and strikeout flags, a visible flag, a position, an angle and an Align.
 * Because only Renrano.Type is imported, the return type is written as
 * Renrano.Utility.Type.CommandResponse in full.
 */
using Renrano.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddAttributeTextCommand
    {
        Renrano.Utility.Type.CommandResponse Exucecute(string attribute, string text, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, bool visible, long pointX, long pointY, long angle, Align align);
        string GetCommandString(string attribute, string text, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, bool visible, long pointX, long pointY, long angle, Align align);
    }
}
