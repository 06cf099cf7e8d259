/*
 * Both members take a title, text, a font name and size, a uint color, a layer string, and long
 * start and end coordinates.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddNoteCommand
    {
        CommandResponse Exucecute(string title, string text, string fontName, long size, uint color, string layer, long startX, long startY, long endX, long endY);
        string GetCommandString(string title, string text, string fontName, long size, uint color, string layer, long startX, long startY, long endX, long endY);
    }
}
