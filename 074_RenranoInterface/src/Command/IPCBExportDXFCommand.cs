using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// DXF出力コマンド
/// </summary>
public interface IPCBExportDXFCommand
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
