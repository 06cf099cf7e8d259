using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// コピーコマンド
/// </summary>
public interface IPCBCopyCommand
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
