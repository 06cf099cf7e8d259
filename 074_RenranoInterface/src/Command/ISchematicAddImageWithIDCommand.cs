/*
 * Takes the image argument list led by an int id: path, imageName, width, height and a
 * pointX/pointY position.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    // コマンド
    public interface ISchematicAddImageWithIDCommand
    {
        CommandResponse Exucecute(int id, string path, string imageName, long width, long height, long pointX, long pointY);
        string GetCommandString(int id, string path, string imageName, long width, long height, long pointX, long pointY);
    }
}
