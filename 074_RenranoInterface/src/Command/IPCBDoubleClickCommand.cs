using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// ダブルクリックコマンド
/// </summary>
public interface IPCBDoubleClickCommand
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
