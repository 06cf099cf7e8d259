using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// 測定オブジェクト削除コマンド
/// </summary>
public interface IPCBDeleteMeasureCommand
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
