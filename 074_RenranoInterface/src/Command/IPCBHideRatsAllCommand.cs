using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// 全部品との間の飛行線を非表示にするコマンド
/// </summary>
public interface IPCBHideRatsAllCommand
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
