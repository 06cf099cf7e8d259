using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// コンポーネントスワップコマンド
/// </summary>
public interface IPCBComponentSwapCommand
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
