using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// 部品との間の飛行線を非表示コマンド
/// </summary>
public interface IPCBHideRatsComponentCommand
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
