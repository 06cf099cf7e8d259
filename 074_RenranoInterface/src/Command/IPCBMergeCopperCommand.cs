using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// 銅箔の結合コマンド
/// </summary>
public interface IPCBMergeCopperCommand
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
