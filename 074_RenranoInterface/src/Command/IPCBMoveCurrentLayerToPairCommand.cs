using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// 現在のレイヤをペアレイヤに移動するコマンド
/// </summary>
public interface IPCBMoveCurrentLayerToPairCommand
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
