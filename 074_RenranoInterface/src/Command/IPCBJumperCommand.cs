using Renrano.Utility.Type;

namespace Renrano.Interface.Command;


/// <summary>
/// ジャンパコマンド
/// </summary>
public interface IPCBJumperCommand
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
