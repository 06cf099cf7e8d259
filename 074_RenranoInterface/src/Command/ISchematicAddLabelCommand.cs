/*
 * Both members take a netName and a text string, a font name and size, a uint color, the bold,
 * italic, underline and strikeout flags, a position, an angle and an Align. Exucecute returns a
 * CommandResponse and GetCommandString returns a string.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddLabelCommand
    {
        CommandResponse Exucecute(string netName, string text, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, long pointX, long pointY, long angle, Align align);
        string GetCommandString(string netName, string text, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, long pointX, long pointY, long angle, Align align);
    }
}
