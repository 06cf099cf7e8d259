using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// 基板フィットコマンド
/// </summary>
public interface IPCBFitCommand
{
    /// <summary>
    /// 実行
    /// </summary>
    CommandResponse Exucecute();
    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString();
    /// <summary>
    /// 実行
    /// </summary>
    CommandResponse Exucecute(bool includeOrigin);
    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString(bool includeOrigin);
}
