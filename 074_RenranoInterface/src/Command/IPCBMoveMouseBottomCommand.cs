using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// マウスの下の要素へ移動コマンド
/// </summary>
public interface IPCBMoveMouseBottomCommand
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
