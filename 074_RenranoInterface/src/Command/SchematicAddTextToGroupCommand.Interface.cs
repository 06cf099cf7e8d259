/*
 * Uses the same twelve text arguments as the add-text contract with a leading groupId; Exucecute
 * returns a CommandResponse and GetCommandString a string.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicAddTextToGroupCommand
    {
        CommandResponse Exucecute(int groupId, string text, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, long pointX, long pointY, long angle, Align align);
        string GetCommandString(int groupId, string text, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, long pointX, long pointY, long angle, Align align);
    }
}
