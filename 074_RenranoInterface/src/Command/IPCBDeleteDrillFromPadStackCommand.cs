using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// 指定したパッドスタックのドリルの削除コマンド
/// </summary>
public interface IPCBDeleteDrillFromPadStackCommand
{
    /// <summary>
    /// 実行
    /// </summary>
    CommandResponse Exucecute(int padstackId);
    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString(int padstackId);
}
