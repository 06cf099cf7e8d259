using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// 作成中の要素を上下反転するコマンド
/// </summary>
public interface IPCBMirrorCreatingObjectsVerticalCommand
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
