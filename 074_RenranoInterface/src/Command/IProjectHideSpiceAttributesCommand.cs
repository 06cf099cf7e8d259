/*
 * Turns off the AM/FM information display with no arguments; Exucecute returns bool, and
 * GetCommandString returns a string.
 */
namespace Renrano.Interface.Command
{
    /// <summary>
    /// プロジェクト－ＡＭ／ＦＭ情報表示解除
    /// </summary>
    public interface IProjectHideSpiceAttributesCommand
    {
        bool Exucecute();
        string GetCommandString();
    }
}
