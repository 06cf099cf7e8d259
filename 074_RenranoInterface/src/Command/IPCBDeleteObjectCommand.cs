using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// 指定したオブジェクトの削除コマンド
/// </summary>
public interface IPCBDeleteObjectCommand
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
