using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// フットプリント配置ツールコマンド
/// </summary>
public interface IPCBFootPrintCommand
{
    /// <summary>
    /// 実行
    /// </summary>
    CommandResponse Exucecute();
    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString();
    /// <summary>
    /// 実行
    /// </summary>
    CommandResponse Exucecute(string path, string reference, bool referenceVisible, long angle);
    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString(string path, string reference, bool referenceVisible, long angle);
}
