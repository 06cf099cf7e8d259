using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// DRC設定オブジェクトコマンド
/// </summary>
public interface IPCBDRCSettingCommand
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
