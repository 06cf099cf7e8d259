using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// 選択要素を左右反転するコマンド
/// </summary>
public interface IPCBMirrorSelectedObjectsCommand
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
