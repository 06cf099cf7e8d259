using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// Aurora仕様読み込みデータ出力コマンド
/// </summary>
public interface IPCBExportAuroraCommand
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
    /// Aurora仕様読み込みデータ出力実行コマンド
    /// </summary>
    CommandResponse Exucecute(string folderPath);
    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString(string folderPath);
    /// <summary>
    /// Aurora仕様読み込みデータ出力実行コマンド
    /// </summary>
    CommandResponse Exucecute(string folderPath, bool isSilent);
    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString(string folderPath, bool isSilent);
}
