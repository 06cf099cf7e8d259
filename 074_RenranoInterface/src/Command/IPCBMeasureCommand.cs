using Renrano.Utility.Type;

namespace Renrano.Interface.Command;
/// <summary>
/// 測定コマンド
/// </summary>
public interface IPCBMeasureCommand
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
