using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// 選択したパッドスタックのドリルの削除コマンド
/// </summary>
public interface IPCBDeleteSelectedObjectsDrillFromPadStackCommand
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
