using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// ネットリスト取込コマンド
/// </summary>
public interface IPCBImportNetlistCommand
{
    /// <summary>
    /// 実行
    /// </summary>
    CommandResponse Exucecute(CadType cadType);
    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString(CadType cadType);
    /// <summary>
    /// 実行
    /// </summary>
    CommandResponse Exucecute(CadType cadType, string path);
    /// <summary>
    /// コマンド文字列
    /// </summary>
    string GetCommandString(CadType cadType, string path);
}
