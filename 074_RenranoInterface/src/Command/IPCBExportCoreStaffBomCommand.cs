using Renrano.Utility.Type;

namespace Renrano.Interface.Command;


/// <summary>
/// CoreStaffのBOM出力コマンド
/// </summary>
public interface IPCBExportCoreStaffBomCommand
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
