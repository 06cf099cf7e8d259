using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// DXF入力コマンド
/// </summary>
public interface IPCBImportDXFCommand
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
