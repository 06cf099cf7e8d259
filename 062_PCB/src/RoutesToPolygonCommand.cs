/*
 * Entry point for converting the selected routes to polygons. Execute runs the conversion only
 * when there are no arguments, and a new CopperRebuilder over the data core performs it on each
 * call. ExecuteAtUnitConsideration has nothing to convert by unit. With no arguments it runs the
 * ChangeSelectedRoutesToPolygon command entry and returns true, and with any arguments it returns
 * false.
 */
using Const = Renrano.Utility.Const.ApplicationRole.LimitStateType;
using CES = Renrano.Data.Memento.CommandEntryType;
using Renrano.Command.PCB.Operation;
using Renrano.Command.PCB;

/// <summary>
/// 選択した配線をポリゴンに変換するコマンドです。
/// </summary>
sealed class RoutesToPolygonCommand : OperationCommand
{
    public override Renrano.Utility.Type.OperationResult Execute(Renrano.Interface.Manager.IPCBDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // Parameters are never read. A nonzero count cancels before any rebuilder is created.
            case 0: return ConvertSelectedRoutesToPolygon(window, mgr);
            default: return Renrano.Utility.Type.OperationResult.OperationCancel;
        }
    }

    public override bool ExecuteAtUnitConsideration(Renrano.Interface.Manager.IPCBDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.ChangeSelectedRoutesToPolygon.Exucecute();
                return true;
            default: return false;
        }
    }
    /// <summary>
    /// 選択した配線をポリゴンに変換します。
    /// </summary>
    /// <param name="p">データマネージャ</param>
    /// <param name="x">コマンドモードマネージャ</param>
    /// <returns>変換できた場合は継続、それ以外はキャンセル</returns>
    public Renrano.Utility.Type.OperationResult ConvertSelectedRoutesToPolygon(Renrano.Interface.Manager.IPCBDataCore p, Renrano.Command.PCB.CommandMode.DetailCommandModeManager x)
    {
        // The rebuilder exists only for this call and receives nothing but the data core.
        var rebuilder = new CopperRebuilder(p);

        // RebuildCopperOutlines returns a bool. Success continues the command with
        // OperationOkContinue, and failure yields OperationCancel.
        if (rebuilder.RebuildCopperOutlines())
        {
            return Renrano.Utility.Type.OperationResult.OperationOkContinue;
        }

        return Renrano.Utility.Type.OperationResult.OperationCancel;
    }
    /// <summary>
    /// 指定した引数がこのコマンドを開始できるかを判定する
    /// </summary>
    /// <param name="window">データマネージャ</param>
    /// <param name="anal">引数</param>
    /// <param name="mgr">コマンドモードマネージャ</param>
    /// <returns>可能らしい</returns>
    public override CES IsEntryCatetaker(Renrano.Interface.Manager.IPCBDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        // Both branches give EnteredPatternOfCommand, so the entry check accepts every count. Only
        // Execute enforces the zero-argument form.
        int len = anal.Parameters.Count;
        switch (len)
        {
           case 0: return CES.EnteredPatternOfCommand;
            default: return CES.EnteredPatternOfCommand;
        }
    }
    public override string ToString() => StringTable.GetString(34848);

    public override bool IsEnable(Renrano.Interface.Manager.IPCBDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        return !Renrano.Utility.Extension.Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);
    }
    public override Const LimitLevel => Const.ViewerLimit;
}
