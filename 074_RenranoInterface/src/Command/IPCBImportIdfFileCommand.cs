using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// IDF入力実行コマンド
/// </summary>
public interface IPCBImportIdfFileCommand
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
