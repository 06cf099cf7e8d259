using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// マウス移動コマンド
/// </summary>
public interface IPCBMouseMoveCommand
{
    /// <summary>
    /// 実行
    /// </summary>
    CommandResponse Exucecute(int x, int y);

    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString(int x, int y);

    /// <summary>
    /// 実行
    /// </summary>
    CommandResponse Exucecute(int x, int y, bool arrowNoneCursorMove);

    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString(int x, int y, bool arrowNoneCursorMove);
}
