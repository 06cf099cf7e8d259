using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// DRCコマンド
/// </summary>
public interface IPCBDRCCommand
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
    CommandResponse Exucecute(bool isSilent);
    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString(bool isSilent);
}
