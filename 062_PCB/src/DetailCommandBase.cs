/*
 * Abstract base for detail commands driven by a screen point: subclasses implement Execute3 for an
 * x, y position with a mode manager and report their kind through ExecuteType.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

/// <summary>
/// 座標を受け取る詳細コマンドの基底クラス
/// </summary>
abstract class DetailCommandBase
{
    /// <summary>
    /// 実行メソッド
    /// </summary>
    public abstract OperationResult Execute3(IPCBDataCore p, int x, int y, DetailCommandModeManager ab);

    /// <summary>
    /// 実行メソッドタイプ
    /// </summary>
    public abstract PCBDetailCmdExecuteType ExecuteType
    {
        get;
    }
}
