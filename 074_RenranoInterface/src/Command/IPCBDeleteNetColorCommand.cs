using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// ネット色削除コマンド
/// </summary>
public interface IPCBDeleteNetColorCommand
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
