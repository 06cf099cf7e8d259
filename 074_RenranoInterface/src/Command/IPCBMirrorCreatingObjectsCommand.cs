using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// 作成中の要素を左右反転するコマンド
/// </summary>
public interface IPCBMirrorCreatingObjectsCommand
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
