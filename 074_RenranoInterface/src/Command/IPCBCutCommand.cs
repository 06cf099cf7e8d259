using Renrano.Utility.Type;

namespace Renrano.Interface.Command;
/// <summary>
/// カットコマンド
/// </summary>
public interface IPCBCutCommand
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
