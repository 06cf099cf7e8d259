using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// 3D情報出力コマンド
/// </summary>
public interface IPCBExportStepFileCommand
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
