using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// IPC2581出力コマンド
/// </summary>
public interface IPCBExportIPC2581Command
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
