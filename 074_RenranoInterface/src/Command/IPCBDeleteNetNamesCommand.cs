using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// ネット名の一括削除
/// </summary>
public interface IPCBDeleteNetNamesCommand
{
    /// <summary>
    /// 実行
    /// </summary>
    CommandResponse Exucecute(params string[] netNames);
    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString(params string[] netNames);
}
