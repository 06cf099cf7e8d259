using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// 飛行線を非表示にするコマンド
/// </summary>
public interface IPCBHideRatsCommand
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
