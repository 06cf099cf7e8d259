using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// IPCフットプリント配置実行コマンド
/// </summary>
public interface IPCBIPCFootPrintCommand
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
