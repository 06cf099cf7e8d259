/*
 * Entry point for converting the selected routes to copper. Execute accepts only zero arguments,
 * and the work is done by a CopperRebuilder created for the data core on each call.
 * ExecuteAtUnitConsideration has no values to convert. It runs the ChangeSelectedRoutesToCopper
 * command entry when there are no arguments and returns false otherwise.
 */
using Const = Renrano.Utility.Const.ApplicationRole.LimitStateType;
using CES = Renrano.Data.Memento.CommandEntryType;
using Renrano.Command.PCB.Operation;
using Renrano.Command.PCB;

/// <summary>
/// 選択した配線をベタに変換するコマンドです。
/// </summary>
sealed class RoutesToCopperCommand : OperationCommand
{
    public override Renrano.Utility.Type.OperationResult Execute(Renrano.Interface.Manager.IPCBDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // Any argument at all cancels, because the conversion takes its input from the current
            // selection rather than from parameters.
            case 0: return ConvertSelectedRoutesToCopper(window, mgr);
            default: return Renrano.Utility.Type.OperationResult.OperationCancel;
        }
    }

    public override bool ExecuteAtUnitConsideration(Renrano.Interface.Manager.IPCBDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0: 
                window.CommandManager.Commands.ChangeSelectedRoutesToCopper.Exucecute();
                return true;
            default: return false;
        }
    }
    /// <summary>
    /// 選択した配線をベタに変換します。
    /// </summary>
    /// <param name="p">データマネージャ</param>
    /// <param name="x">コマンドモードマネージャ</param>
    /// <returns>変換できた場合は継続、それ以外はキャンセル</returns>
    public Renrano.Utility.Type.OperationResult ConvertSelectedRoutesToCopper(Renrano.Interface.Manager.IPCBDataCore p, Renrano.Command.PCB.CommandMode.DetailCommandModeManager x)
    {
        // The rebuilder is local to this call and is built from the data core alone.
        var rebuilder = new CopperRebuilder(p);

        // RebuildCopperWithMode reports success as a bool. True maps to OperationOkContinue and
        // false to OperationCancel, so a failed conversion ends the command.
        if (rebuilder.RebuildCopperWithMode())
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
        // Both branches return EnteredPatternOfCommand. Any argument count is accepted here, and
        // the zero-argument rule is applied in Execute.
        int len = anal.Parameters.Count;
        switch (len)
        {
           case 0: return CES.EnteredPatternOfCommand;
            default: return CES.EnteredPatternOfCommand;
        }
    }
    public override string ToString() => StringTable.GetString(35021);

    public override bool IsEnable(Renrano.Interface.Manager.IPCBDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        return !Renrano.Utility.Extension.Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);
    }
    public override Const LimitLevel => Const.ViewerLimit;
}
