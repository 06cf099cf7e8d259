using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// 部品内の銅箔の削除コマンド
/// </summary>
public interface IPCBDeleteInnerCopperCommand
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
