using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// 銅箔コマンド
/// </summary>
public interface IPCBCopperCommand
{
    /// <summary>
    /// 実行
    /// </summary>
    CommandResponse Exucecute();
    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString();
    /// <summary>
    /// 実行
    /// </summary>
    CommandResponse Exucecute(LineBrokenType lineBrokenType);
    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString(LineBrokenType lineBrokenType);
}
