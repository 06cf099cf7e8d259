using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// 等長マッチングコマンド
/// </summary>
public interface IPCBMatchingNetLengthsCommand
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
