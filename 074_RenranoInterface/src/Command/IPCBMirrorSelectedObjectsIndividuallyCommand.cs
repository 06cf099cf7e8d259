using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// 選択した要素をそれぞれ左右反転するコマンド
/// </summary>
public interface IPCBMirrorSelectedObjectsIndividuallyCommand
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
