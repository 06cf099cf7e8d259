using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// 配置情報出力実行コマンド
/// </summary>
public interface IPCBExportPlaceInfoCommand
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
