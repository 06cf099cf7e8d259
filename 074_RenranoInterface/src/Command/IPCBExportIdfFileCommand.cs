using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// IDF出力実行コマンド
/// </summary>
public interface IPCBExportIdfFileCommand
{
    /// <summary>
    /// 実行
    /// </summary>
    CommandResponse Exucecute();

    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString();
}
