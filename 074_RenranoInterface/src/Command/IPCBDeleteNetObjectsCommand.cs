using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// ネットのオブジェクトの一方向削除コマンド
/// </summary>
public interface IPCBDeleteNetObjectsCommand
{
    /// <summary>
    /// 実行
    /// </summary>
    CommandResponse Exucecute(string NetName);

    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString(string NetName);
}
