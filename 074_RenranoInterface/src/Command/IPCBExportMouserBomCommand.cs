using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// Mouser Bom出力実施コマンド
/// </summary>
public interface IPCBExportMouserBomCommand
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
