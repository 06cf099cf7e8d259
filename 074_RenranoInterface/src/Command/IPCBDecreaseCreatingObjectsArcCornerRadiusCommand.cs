using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// 作成オブジェクトコーナー半径縮小コマンド
/// </summary>
public interface IPCBDecreaseCreatingObjectsArcCornerRadiusCommand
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
