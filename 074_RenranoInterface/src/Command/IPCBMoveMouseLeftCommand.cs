using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// マウスの左の要素へ移動コマンド
/// </summary>
public interface IPCBMoveMouseLeftCommand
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
