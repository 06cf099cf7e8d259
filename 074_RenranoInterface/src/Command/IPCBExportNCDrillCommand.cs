using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// NCドリル出力コマンド
/// </summary>
public interface IPCBExportNCDrillCommand
{
    /// <summary>
    /// 実行
    /// </summary>
    CommandResponse Exucecute(bool openDoc);
    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString(bool openDoc);
    /// <summary>
    /// 実行
    /// </summary>
    CommandResponse Exucecute(string fileName, bool isSilent, bool openDoc);
    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString(string fileName, bool isSilent, bool openDoc);
    /// <summary>
    /// 実行
    /// </summary>
    CommandResponse Exucecute();
    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString();
}
