using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// コンポーネント移動コマンド
/// </summary>
public interface IPCBMoveComponentCommand
{
    /// <summary>
    /// 実行
    /// </summary>
    CommandResponse Exucecute(string reference, long x, long y);
    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString(string reference, long x, long y);
    /// <summary>
    /// 実行
    /// </summary>
    CommandResponse Exucecute(string reference, long x, long y, long angle);
    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString(string reference, long x, long y, long angle);
}
