using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// 作成時コーナー半径拡大コマンド
/// </summary>
public interface IPCBIncreaseCreatingObjectsArcCornerRadiusCommand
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
