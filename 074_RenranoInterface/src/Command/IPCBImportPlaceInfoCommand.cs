using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// 配置情報取り込み実行コマンド
/// </summary>
public interface IPCBImportPlaceInfoCommand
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
