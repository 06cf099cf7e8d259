using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// 銅箔のアウトライン編集コマンド
/// </summary>
public interface IPCBEditCopperOutlineCommand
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
