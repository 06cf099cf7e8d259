using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// NCドリルチャート作成コマンド
/// </summary>
public interface IPCBCreateNCDrillChartCommand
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
