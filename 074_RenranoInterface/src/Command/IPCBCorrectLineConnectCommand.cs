using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// ラインの自動接続コマンド
/// </summary>
public interface IPCBCorrectLineConnectCommand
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
