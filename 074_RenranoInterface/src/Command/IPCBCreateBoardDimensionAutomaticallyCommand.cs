using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// 基板寸法自動作成コマンド
/// </summary>
public interface IPCBCreateBoardDimensionAutomaticallyCommand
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
