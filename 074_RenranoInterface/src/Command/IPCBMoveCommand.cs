using Renrano.Utility.Type;
namespace Renrano.Interface.Command;

/// <summary>
/// 移動コマンド
/// </summary>
public interface IPCBMoveCommand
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
