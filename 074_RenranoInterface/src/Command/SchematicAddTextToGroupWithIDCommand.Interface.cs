/*
 * Prefixes the text arguments with an int id and then a groupId; both members take the identical
 * fourteen-argument list and return a CommandResponse or a string.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicAddTextToGroupWithIDCommand
    {
        CommandResponse Exucecute(int id, int groupId, string text, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, long pointX, long pointY, long angle, Align align);
        string GetCommandString(int id, int groupId, string text, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, long pointX, long pointY, long angle, Align align);
    }
}
