using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// 配線削除コマンド
/// </summary>
public interface IPCBDeleteRouteCommand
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
