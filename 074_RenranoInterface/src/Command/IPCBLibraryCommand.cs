using Renrano.Utility.Type;

namespace Renrano.Interface.Command;
/// <summary>
/// フットプリントライブラリに配置工程コマンド
/// </summary>
public interface IPCBLibraryCommand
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
    CommandResponse Exucecute(string path, string objectName, string reference, bool referenceVisible, int startAlternateIndex, long angle);
    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString(string path, string objectName, string reference, bool referenceVisible, int startAlternateIndex, long angle);
}
