using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// DEMITASNXコマンド
/// </summary>
public interface IPCBDEMITASNXCommand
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
