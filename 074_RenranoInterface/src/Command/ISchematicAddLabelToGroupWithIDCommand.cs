/*
 * Takes the label argument list led by an int id and then an int groupId, which still compile if
 * swapped. The rest of the list holds netName, text, font, size, uint color, four style flags, a
 * position, an angle and an Align. Exucecute returns a CommandResponse and GetCommandString a
 * string.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddLabelToGroupWithIDCommand
    {
        CommandResponse Exucecute(int id, int groupId, string netName, string text, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, long pointX, long pointY, long angle, Align align);
        string GetCommandString(int id, int groupId, string netName, string text, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, long pointX, long pointY, long angle, Align align);
    }
}
