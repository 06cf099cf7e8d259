using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// 指定位置の頂点挿入コマンド
/// </summary>
public interface IPCBInsertPointCommand
{
    /// <summary>
    /// 実行
    /// </summary>
    CommandResponse Exucecute(int id, int index, long pointX, long pointY);

    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString(int id, int index, long pointX, long pointY);
}
