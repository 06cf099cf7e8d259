using Renrano.Utility.Type;

namespace Renrano.Interface.Command;
/// <summary>
/// 指定した頂点の削除コマンド
/// </summary>
public interface IPCBDeletePointCommand
{
    /// <summary>
    /// 実行
    /// </summary>
    CommandResponse Exucecute(int id, int index);

    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString(int id, int index);
}
