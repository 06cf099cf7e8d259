using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// コイルパターン作成コマンド
/// </summary>
public interface IPCBCreateCoilPatternCommand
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
