using Renrano.Utility.Type;

namespace Renrano.Interface.Command;
/// <summary>
/// 選択銅箔のパッドスタック込みでの結合コマンド
/// </summary>
public interface IPCBMergeCopperWithPadStackCommand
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
