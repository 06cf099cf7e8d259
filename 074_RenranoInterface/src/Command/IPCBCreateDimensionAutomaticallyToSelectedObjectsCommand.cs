using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// 選択オブジェクトに対する寸法自動作成コマンド
/// </summary>
public interface IPCBCreateDimensionAutomaticallyToSelectedObjectsCommand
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
