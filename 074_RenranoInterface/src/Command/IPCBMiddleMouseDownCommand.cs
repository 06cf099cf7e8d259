using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// 中央マウスボタンダウンコマンド
/// </summary>
public interface IPCBMiddleMouseDownCommand
{
    /// <summary>
    /// 実行
    /// </summary>
    CommandResponse Exucecute();
    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString();
}
