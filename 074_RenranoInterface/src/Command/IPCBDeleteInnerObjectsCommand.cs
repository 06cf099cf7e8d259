using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// 部品内のオブジェクトの削除コマンド
/// </summary>
public interface IPCBDeleteInnerObjectsCommand
{
    /// <summary>
    /// 実行
    /// </summary>
    CommandResponse Exucecute(int id);

    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString(int id);
}
