/*
 * Offers two overload pairs, each led by an int id and followed by the label argument list:
 * netName, text, font name and size, uint color, bold, italic, underline and strikeout flags, a
 * position, an angle and an Align. Exucecute returns a CommandResponse and GetCommandString
 * returns a string.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddLabelWithIDCommand
    {
        CommandResponse Exucecute(int id, string netName, string text, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, long pointX, long pointY, long angle, Align align);
        string GetCommandString(int id, string netName, string text, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, long pointX, long pointY, long angle, Align align);

        /// <summary>
        /// Repeats the overload above with one trailing isInnerNetConnectionCheck flag added. Arity
        /// alone tells the two forms apart, so every implementation has to provide both pairs.
        /// </summary>
        CommandResponse Exucecute(int id, string netName, string text, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, long pointX, long pointY, long angle, Align align, bool isInnerNetConnectionCheck);
        string GetCommandString(int id, string netName, string text, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, long pointX, long pointY, long angle, Align align, bool isInnerNetConnectionCheck);
    }
}
