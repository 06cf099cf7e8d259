/*
 * Takes the attribute-text argument list led by an int id and then an int groupId, which compile
 * even if swapped. The list continues with attribute, text, font, size, uint color, style and
 * visible flags, a position, an angle and an Align. Exucecute returns a fully qualified
 * CommandResponse.
 */
using System;
using Renrano.Utility.Type;
using Renrano.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddAttributeTextToGroupWithIDCommand
    {
        Renrano.Utility.Type.CommandResponse Exucecute(int id, int groupId, string attribute, string text, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, bool visible, long pointX, long pointY, long angle, Align align);
        string GetCommandString(int id, int groupId, string attribute, string text, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, bool visible, long pointX, long pointY, long angle, Align align);
    }
}
