using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// 画像配置コマンド
/// </summary>
public interface IPCBImageCommand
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
    CommandResponse Exucecute(string path);
    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString(string path);
}
