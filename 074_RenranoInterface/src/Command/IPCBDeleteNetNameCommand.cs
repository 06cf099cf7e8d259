using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// ネット名削除コマンド
/// </summary>
public interface IPCBDeleteNetNameCommand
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
    CommandResponse Exucecute(string netName);
    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString(string netName);
}
