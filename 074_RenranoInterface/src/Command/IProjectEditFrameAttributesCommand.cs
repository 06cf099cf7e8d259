/*
 * Edits the properties of the selected element; a parameterless Exucecute returns bool, and
 * GetCommandString returns a string.
 */
namespace Renrano.Interface.Command
{
    /// <summary>
    /// プロジェクト画面－選択要素プロパティ編集
    /// </summary>
    public interface IProjectEditFrameAttributesCommand
    {
        bool Exucecute();
        string GetCommandString();
    }
}
