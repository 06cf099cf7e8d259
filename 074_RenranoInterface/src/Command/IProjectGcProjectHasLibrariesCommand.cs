/*
 * Checks project library consistency, either parameterless or for one instanceID string; each
 * Exucecute returns bool and has a matching GetCommandString.
 */
namespace Renrano.Interface.Command
{
    /// <summary>
    /// プロジェクトライブラリ整合性取得
    /// </summary>
    public interface IProjectGcProjectHasLibrariesCommand
    {
        bool Exucecute();
        string GetCommandString();

        bool Exucecute(string instanceID);
        string GetCommandString(string instanceID);
    }
}
