/*
 * Changes the gap of a differential pair, either through a dialog or from a numeric argument.
 * Execute dispatches on the argument count: none opens the dialog, one is parsed as a long and
 * applied directly, and any other count cancels. ExecuteAtUnitConsideration is the unit-aware
 * entry. It parses a double, converts it from the environment's current unit with SomeUnit2Du and
 * passes it to the ChangeDifferentialPairGap command entry. A confirmed dialog also ends by
 * running that command entry. Applying a gap writes to the temporary differential pair setting and
 * to the pair route in progress, then replays a mouse move.
 */
using System.Collections.Generic;
using Const = Renrano.Utility.Const.ApplicationRole.LimitStateType;
using CES = Renrano.Data.Memento.CommandEntryType;
using Renrano.Command.PCB.Operation;

sealed class DifferentialPairGapCommand : OperationCommand
{
    public override Renrano.Utility.Type.OperationResult Execute(Renrano.Interface.Manager.IPCBDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return PromptDifferentialPairGap(window, mgr);
            case 1:
                // A single argument that cannot be read as a long cancels. A parsed value is
                // passed on as it is, with no unit conversion.
                if (!Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long value))
                    return Renrano.Utility.Type.OperationResult.OperationCancel;
                else
                    return ApplyDifferentialPairGap(window, value, mgr);
            default: return Renrano.Utility.Type.OperationResult.OperationCancel;
        }
    }

    public override bool ExecuteAtUnitConsideration(Renrano.Interface.Manager.IPCBDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.ChangeDifferentialPairGap.Exucecute();
                return true;
            case 1:
                if (!Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double value))
                    return false;
                // The converted value goes to the command entry, not to ApplyDifferentialPairGap
                // directly. A parse failure here returns false rather than a cancel result.
                window.CommandManager.Commands.ChangeDifferentialPairGap.Exucecute(Renrano.Utility.Converter.UnitConverterD.SomeUnit2Du(window.Environment.Unit, value));
                return true;
            default: return false;
        }
    }
    /// <summary>
    /// 差動ペアギャップ変更コマンドのメイン部
    /// </summary>
    /// <param name="p">データマネージャ</param>
    /// <param name="x">コマンドモードマネージャ</param>
    public Renrano.Utility.Type.OperationResult PromptDifferentialPairGap(Renrano.Interface.Manager.IPCBDataCore p, Renrano.Command.PCB.CommandMode.DetailCommandModeManager x)
    {
        // 配線中編集可能
        // まんず差動ペア情報があればそちらを編集する
        var t = p.Environment.TempEnv.DifferentialPairSetting;

        if (t == null)
            return Renrano.Utility.Type.OperationResult.OperationCancel;

        var a = p.Environment.TempEnv.DifferentialPairSetting;
        if (a == null)
            return Renrano.Utility.Type.OperationResult.OperationCancel;
        // A setting alone is not enough. The current layer must also have a layer setting of type
        // DifferentialPairSettingLayerSetting, or the dialog is not shown.
        if (!(a.FindLayerSetting(p.Environment.CurrentLayer) is Renrano.Data.PCB.DifferentialPairSettingLayerSetting))
            return Renrano.Utility.Type.OperationResult.OperationCancel;

        var d = Renrano.Interface.RenranoModule.UIDialog.CreateDifferentialPairGapInputDialog(p);
        var result = d.ShowDialog();
        // ShowDialog returns a nullable bool, and GetValueOrDefault treats null like false. Only
        // an explicit true applies the gap.
        if (result.GetValueOrDefault())
        {
            p.CommandManager.Commands.ChangeDifferentialPairGap.Exucecute(d.Gap);
        }
        // Every path returns OperationCancel, including the one where the gap has just been
        // applied.
        return Renrano.Utility.Type.OperationResult.OperationCancel;
    }
    /// <summary>
    /// 差動ペアギャップ変更コマンドのメイン部
    /// </summary>
    /// <param name="p">データマネージャ</param>
    /// <param name="x">値</param>
    /// <param name="y">コマンドモードマネージャ</param>
    public Renrano.Utility.Type.OperationResult ApplyDifferentialPairGap(Renrano.Interface.Manager.IPCBDataCore p, long x, Renrano.Command.PCB.CommandMode.DetailCommandModeManager y)
    {
        var r = p.Environment.TempEnv.RouteDifferentialPairInfo;
        // Nothing is changed unless a differential pair route is in progress.
        if (r == null)
            return Renrano.Utility.Type.OperationResult.OperationCancel;

        var t = p.Environment.TempEnv.DifferentialPairSetting;

        if (t != null)
        {
            // SetGap receives the data core as well as the value. The gap is read back afterwards,
            // so the route gets whatever value the setting holds after SetGap rather than the raw
            // argument. When no setting exists, the raw argument is used.
            t.SetGap(p, x);

            x = t.Gap;
        }

        var rr = p.Environment.TempEnv.RouteDifferentialPairInfo;
        if (rr != null)
        {
            rr.AxisRoutes.Gap = x;
        }

        // Re-issues MouseMove at the last stored mouse point, so mouse-driven processing runs
        // again with the new gap.
        p.CommandManager.Commands.MouseMove.Exucecute(p.Environment.OldMousePoint.X, p.Environment.OldMousePoint.Y, true);
        // Two property-change notifications are raised on the current mode, with property names
        // taken from the string table.
        p.Environment.Mode.OnPropertyChanged(StringTable.GetString(34987));
        p.Environment.Mode.OnPropertyChanged(StringTable.GetString(34967));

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
        // Every argument count yields EnteredPatternOfCommand, so entry never depends on the
        // count. Unsupported counts are rejected in Execute instead.
        switch (anal.Parameters.Count)
        {
            case 0: return CES.EnteredPatternOfCommand;
            case 1: return CES.EnteredPatternOfCommand;
            default: return CES.EnteredPatternOfCommand;
        }
    }
    public override string ToString() => StringTable.GetString(34973);

    public override bool IsEnable(Renrano.Interface.Manager.IPCBDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        return !Renrano.Utility.Extension.Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);
    }
    public override Const LimitLevel => Const.ViewerLimit;
}
