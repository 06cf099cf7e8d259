using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// 差分マージコマンド
/// </summary>
public interface IPCBCompareCommand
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
    CommandResponse Exucecute(string projectPath, string filePath, bool isSilence);
    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString(string projectPath, string filePath, bool isSilence);
}
