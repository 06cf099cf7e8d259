using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// ガーバー取込コマンド
/// </summary>
public interface IPCBImportGerberCommand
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
