using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// dsnファイル出力コマンド
/// </summary>
public interface IPCBExportDsnCommand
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
    CommandResponse Exucecute(string fileName);
    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString(string fileName);
}
