using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// RTE入力コマンド
/// </summary>
public interface IPCBImportRteCommand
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
