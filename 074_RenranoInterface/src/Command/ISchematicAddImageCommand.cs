/*
 * Both members take a path and an imageName string, a long width and height, and a pointX/pointY
 * position.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddImageCommand
    {
        CommandResponse Exucecute(string path, string imageName, long width, long height, long pointX, long pointY);
        string GetCommandString(string path, string imageName, long width, long height, long pointX, long pointY);
    }
}
