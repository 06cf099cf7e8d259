using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// プロパティ割り当てコマンド
/// </summary>
public interface IPCBDropPropertyCommand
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
