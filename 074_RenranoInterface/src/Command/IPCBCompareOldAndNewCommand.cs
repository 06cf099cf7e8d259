using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// 差分比較コマンド
/// </summary>
public interface IPCBCompareOldAndNewCommand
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
