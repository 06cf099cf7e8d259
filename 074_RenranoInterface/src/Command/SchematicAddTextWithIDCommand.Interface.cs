/*
 * Puts an int id before the twelve text arguments of the add-text contract; Exucecute returns a
 * CommandResponse and GetCommandString a string for the same inputs.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicAddTextWithIDCommand
    {
        CommandResponse Exucecute(int id, string text, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, long pointX, long pointY, long angle, Align align);
        string GetCommandString(int id, string text, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, long pointX, long pointY, long angle, Align align);


    }
}
