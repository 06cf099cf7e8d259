using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// クロスプローブコマンド
/// </summary>
public interface IPCBCrossProbeCommand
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
