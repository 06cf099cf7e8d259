using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// マウント ホールコマンド
/// </summary>
public interface IPCBMountPointCommand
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
