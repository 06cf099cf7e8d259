/*
 * Opens the server-project property window; a parameterless Exucecute returns bool, and
 * GetCommandString returns a string.
 */
namespace Renrano.Interface.Command
{
    /// <summary>
    /// プロジェクトのサーバプロジェクト用プロパティ窓処理コマンド
    /// </summary>
    public interface IProjectConnectionInfoManagementCommand
    {
        bool Exucecute();
        string GetCommandString();
    }
}
