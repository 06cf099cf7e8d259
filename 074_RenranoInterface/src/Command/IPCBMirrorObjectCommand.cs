using Renrano.Utility.Type;

namespace  Renrano.Interface.Command;

/// <summary>
/// 指定したオブジェクトを左右反転するコマンド
/// </summary>
public interface IPCBMirrorObjectCommand
{
    /// <summary>
    /// 実行
    /// </summary>
    CommandResponse Exucecute(int id, long originX, long originY);

    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString(int id, long originX, long originY);
}
