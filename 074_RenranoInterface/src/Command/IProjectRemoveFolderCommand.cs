/*
 * Both members take the same folderName string: Exucecute returns a bool and GetCommandString
 * returns a string.
 */
namespace Renrano.Interface.Command
{
    public interface IProjectRemoveFolderCommand
    {
        bool Exucecute(string folderName);
        string GetCommandString(string folderName);
    }
}
