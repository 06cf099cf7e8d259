using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// 頂点入力コマンド
/// </summary>
public interface IPCBInputPointCommand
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
