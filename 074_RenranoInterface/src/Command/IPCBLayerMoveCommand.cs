using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// レイヤ移動コマンド
/// </summary>
public interface IPCBLayerMoveCommand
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
    CommandResponse Exucecute(int layer, string layerType, bool isCopy);
    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString(int layer, string layerType, bool isCopy);
}
