using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// 選択オブジェクトの削除コマンド
/// </summary>
public interface IPCBDeleteSelectedObjectsCommand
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
