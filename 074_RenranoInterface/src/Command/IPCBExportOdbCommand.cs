using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// ODB出力実行コマンド
/// </summary>
public interface IPCBExportOdbCommand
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
    CommandResponse Exucecute(string dir, bool isSilent);
    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString(string dir, bool isSilent);
}
