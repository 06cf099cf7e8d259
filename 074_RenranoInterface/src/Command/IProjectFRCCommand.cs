/*
 * Project FRC contract with a default form and an is_silent flag form; each Exucecute returns bool
 * and has a matching GetCommandString.
 */
namespace Renrano.Interface.Command
{
    /// <summary>
    /// プロジェクト片方向チェック → 思想面をキャパする
    /// </summary>
    public interface IProjectFRCCommand
    {
        bool Exucecute();
        string GetCommandString();

        bool Exucecute(bool is_silent);
        string GetCommandString(bool is_silent);


    }
}
