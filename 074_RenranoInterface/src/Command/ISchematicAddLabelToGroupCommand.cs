/*
 * Takes the label argument list with an int groupId first: netName, text, font name and size, uint
 * color, four style flags, a position, an angle and an Align. Exucecute returns a CommandResponse,
 * while GetCommandString returns a string for the same arguments.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddLabelToGroupCommand
    {
        CommandResponse Exucecute(int groupId, string netName, string text, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, long pointX, long pointY, long angle, Align align);
        string GetCommandString(int groupId, string netName, string text, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, long pointX, long pointY, long angle, Align align);
    }
}
