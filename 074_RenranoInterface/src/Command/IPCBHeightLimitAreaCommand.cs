using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// 部品高さ規制エリアコマンド
/// </summary>
public interface IPCBHeightLimitAreaCommand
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
