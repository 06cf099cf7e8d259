using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// ネットリスト出力コマンド
/// </summary>
public interface IPCBExportNetListCommand
{
    /// <summary>
    /// 実行
    /// </summary>
    CommandResponse Exucecute(string cadType);
    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString(string cadType);
    /// <summary>
    /// 実行
    /// </summary>
    CommandResponse Exucecute(string cadType, string path, string partNameAttribute, string valueNameAttribute, bool bEditerOpen, int encodingCodePage);
    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString(string cadType, string path, string partNameAttribute, string valueNameAttribute, bool bEditerOpen, int encodingCodePage);
}
