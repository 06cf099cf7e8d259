using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// 左マウスボタンダウンコマンド
/// </summary>
public interface IPCBLeftMouseDownCommand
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
