using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// 左マウスボタンアップコマンド
/// </summary>
public interface IPCBLeftMouseUpCommand
{
    /// <summary>
    /// 実行
    /// </summary>
    CommandResponse Exucecute(int x, int y);

    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString(int x, int y);
}
