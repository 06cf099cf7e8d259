using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// フィルタコマンド
/// </summary>
public interface IPCBFilterCommand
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
