using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// ラインコマンド
/// </summary>
public interface IPCBLineCommand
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
