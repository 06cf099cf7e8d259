using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// テストランド自動作成コマンド
/// </summary>
public interface IPCBCreateTestLandAutomaticallyCommand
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
    CommandResponse Exucecute(string path, string reference, bool referenceVisible);
    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString(string path, string reference, bool referenceVisible);
}
