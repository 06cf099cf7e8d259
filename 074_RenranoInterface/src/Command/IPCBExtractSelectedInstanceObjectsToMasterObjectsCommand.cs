using Renrano.Utility.Type;

namespace Renrano.Interface.Command;
/// <summary>
/// 選択オブジェクトのマスタ化抽出コマンド
/// </summary>
public interface IPCBExtractSelectedInstanceObjectsToMasterObjectsCommand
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
