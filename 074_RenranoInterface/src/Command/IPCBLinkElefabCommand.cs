using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// エレファブリンクコマンド
/// </summary>
public interface IPCBLinkElefabCommand
{
    /// <summary>
    /// 実行
    /// </summary>
    CommandResponse Exucecute(string operationKey);
    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString(string operationKey);
}
