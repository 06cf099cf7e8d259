using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// POLL_EX出力コマンド
/// </summary>
public interface IPCBExportPollExCommand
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
    CommandResponse Exucecute(string fileName, bool isSilent);
    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString(string fileName, bool isSilent);
}
