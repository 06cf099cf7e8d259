using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// DRC実行コマンド
/// </summary>
public interface IPCBExecuteDrcMrcCommand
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
