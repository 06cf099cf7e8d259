using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// FRCコマンド
/// </summary>
public interface IPCBFRCCommand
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
    CommandResponse Exucecute(bool is_silent);
    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString(bool is_silent);
}
