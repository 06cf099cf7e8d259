using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// オブジェクトの繰り返しの複写コマンド
/// </summary>
public interface IPCBCopyObjectRepeatedlyCommand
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
