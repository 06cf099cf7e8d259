using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// 指定したパッドスタックのパッドの削除コマンド
/// </summary>
public interface IPCBDeletePadFromPadStackCommand
{
    /// <summary>
    /// 実行
    /// </summary>
    CommandResponse Exucecute(int padstackId, int layerNo);

    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString(int padstackId, int layerNo);

    /// <summary>
    /// 実行
    /// </summary>
    CommandResponse Exucecute(int padstackId, int layerNo, string layerType);

    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString(int padstackId, int layerNo, string layerType);
}
