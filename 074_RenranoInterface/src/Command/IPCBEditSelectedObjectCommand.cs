using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// 選択オブジェクトの編集コマンド
/// </summary>
public interface IPCBEditSelectedObjectCommand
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
