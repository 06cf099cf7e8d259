/*
 * Project DRC contract with a default form and a bool isSilence form; both return bool, and each
 * has a matching GetCommandString.
 */
namespace Renrano.Interface.Command
{
    /// <summary>
    /// プロジェクト片方向チェック → FrontierCoreらしいチェックを走らす
    /// </summary>
    public interface IProjectDRCCommand
    {
        bool Exucecute();
        string GetCommandString();

        bool Exucecute(bool isSilence);
        string GetCommandString(bool isSilence);
    }
}
