using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// 部品すべてフィットコマンド
/// </summary>
public interface IPCBFitPartsAllCommand
{
    /// <summary>
    /// 実行
    /// </summary>
    CommandResponse Exucecute();

    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString();

    /// <summary>
    /// 実行
    /// </summary>
    CommandResponse Exucecute(bool includeOrigin);

    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString(bool includeOrigin);
}
