using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// コネクションポイントコマンド
/// </summary>
public interface IPCBConnectionPointCommand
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
