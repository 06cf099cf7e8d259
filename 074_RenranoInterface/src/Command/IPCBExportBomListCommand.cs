using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// BOM出力コマンド
/// </summary>
public interface IPCBExportBomListCommand
{
    /// <summary>
    /// 実行
    /// </summary>
    CommandResponse Exucecute(string path);
    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString(string path);
    /// <summary>
    /// 実行
    /// </summary>
    CommandResponse Exucecute(string path, bool excludeHeader);
    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString(string path, bool excludeHeader);
    /// <summary>
    /// 実行
    /// </summary>
    CommandResponse Exucecute(string path, bool excludeHeader, bool isSilent);
    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString(string path, bool excludeHeader, bool isSilent);
}
