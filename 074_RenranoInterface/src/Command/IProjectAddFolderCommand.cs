/*
 * Registers a folder by name: Exucecute takes folderName and returns bool, and GetCommandString
 * takes the same string.
 */
namespace Renrano.Interface.Command
{
    /// <summary>
    /// プロジェクト－フォルダを登録する
    /// </summary>
    /// <returns>成功・失敗情報</returns>
    public interface IProjectAddFolderCommand
    {
        bool Exucecute(string folderName);
        string GetCommandString(string folderName);
    }
}
