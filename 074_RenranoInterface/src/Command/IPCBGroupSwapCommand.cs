using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// グループスワップコマンド
/// </summary>
public interface IPCBGroupSwapCommand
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
