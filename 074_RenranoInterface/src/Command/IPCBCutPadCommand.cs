using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// パッドのカットコマンド
/// </summary>
public interface IPCBCutPadCommand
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
