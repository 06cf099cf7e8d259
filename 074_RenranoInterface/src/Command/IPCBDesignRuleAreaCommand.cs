using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// デザインルールエリアコマンド
/// </summary>
public interface IPCBDesignRuleAreaCommand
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
