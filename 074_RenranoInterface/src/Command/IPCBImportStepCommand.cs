using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// 3D情報取込コマンド
/// </summary>
public interface IPCBImportStepCommand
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
