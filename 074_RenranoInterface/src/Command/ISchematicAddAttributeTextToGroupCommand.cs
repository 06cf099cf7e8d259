/*
 * Takes the attribute-text argument list, with an int groupId added first: attribute, text, font
 * name and size, uint color, four style flags, a visible flag, a position, an angle and an Align.
 * The return type is written with its full namespace even though Renrano.Utility.Type is imported.
 */
using System;
using Renrano.Utility.Type;
using Renrano.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddAttributeTextToGroupCommand
    {
        Renrano.Utility.Type.CommandResponse Exucecute(int groupId, string attribute, string text, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, bool visible, long pointX, long pointY, long angle, Align align);
        string GetCommandString(int groupId, string attribute, string text, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, bool visible, long pointX, long pointY, long angle, Align align);
    }
}
