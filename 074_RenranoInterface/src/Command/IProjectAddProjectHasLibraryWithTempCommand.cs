/*
 * Registers a new schematic from a template key. Both overloads take a tempKey string, and the
 * second also takes a libraryInstanceID naming the library to import. Each Exucecute returns bool
 * and is paired with a GetCommandString that takes exactly the same arguments.
 */
namespace Renrano.Interface.Command
{
    public interface IProjectAddProjectHasLibraryWithTempCommand
    {
        /// <summary>
        /// 新規回路図ファイルを登録する。使用可能なライブラリを持ちます。
        /// </summary>
        /// <param name="tempKey">新規作成する図面のテンプレートキー</param>
        bool Exucecute(string tempKey);
        string GetCommandString(string tempKey);

        /// <summary>
        /// 新規回路図ファイルを登録する。import対象とするライブラリのインスタンスIDを
        /// 指定して、インポートします。使用可能なライブラリを持ちません。
        /// </summary>
        /// <param name="tempKey">新規作成する図面のテンプレートキー</param>
        /// <param name="libraryInstanceID">インポートするライブラリのインスタンスID</param>
        bool Exucecute(string tempKey, string libraryInstanceID);
        string GetCommandString(string tempKey, string libraryInstanceID);

    }
}
