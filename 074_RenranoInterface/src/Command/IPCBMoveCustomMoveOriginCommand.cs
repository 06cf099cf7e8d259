using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// カスタム移動原点コマンド
/// </summary>
public interface IPCBMoveCustomMoveOriginCommand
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
