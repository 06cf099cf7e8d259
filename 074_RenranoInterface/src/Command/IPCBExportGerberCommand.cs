using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// ガーバー出力コマンド
/// </summary>
public interface IPCBExportGerberCommand
{
    /// <summary>
    /// 実行
    /// </summary>
    CommandResponse Exucecute(bool openDoc);
    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString(bool openDoc);
    /// <summary>
    /// 実行
    /// </summary>
    CommandResponse Exucecute(string dir, bool openDoc);
    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString(string dir, bool openDoc);
    /// <summary>
    /// 実行
    /// </summary>
    CommandResponse Exucecute();
    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString();
}
