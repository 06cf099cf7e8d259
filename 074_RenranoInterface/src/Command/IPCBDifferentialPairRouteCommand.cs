using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// 差動ペア配線コマンド
/// </summary>
public interface IPCBDifferentialPairRouteCommand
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
