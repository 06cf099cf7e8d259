/*
 * Takes the note argument list led by an int id: title, text, font name and size, uint color,
 * layer, and start and end coordinates.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddNoteWithIDCommand
    {
        CommandResponse Exucecute(int id, string title, string text, string fontName, long size, uint color, string layer, long startX, long startY, long endX, long endY);
        string GetCommandString(int id, string title, string text, string fontName, long size, uint color, string layer, long startX, long startY, long endX, long endY);
    }
}
