using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// 作成中の配線を確定コマンド
/// </summary>
public interface IPCBFixCreatingRoutesCommand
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
