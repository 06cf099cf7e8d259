using Renrano.Utility.Type;

namespace Renrano.Interface.Command;
/// <summary>
/// ビアスタック込みで作成中の配線を確定コマンド
/// </summary>
public interface IPCBFixCreatingRoutesWithViaStackCommand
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
