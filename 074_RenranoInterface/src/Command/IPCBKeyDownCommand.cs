using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// キー押下コマンド
/// </summary>
public interface IPCBKeyDownCommand
{
    /// <summary>
    /// 実行
    /// </summary>
    CommandResponse Exucecute(string key);

    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString(string key);
}
