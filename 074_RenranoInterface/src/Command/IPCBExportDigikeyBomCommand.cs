using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// DigiKey Bom出力実施コマンド
/// </summary>
public interface IPCBExportDigikeyBomCommand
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
