/*
 * Changes the via gap of a differential pair and whether via spacing is automatic, either through
 * a dialog or from two arguments. Execute accepts either zero arguments, which opens the dialog,
 * or two, which are parsed as a bool auto-spacing flag and a long gap. Any other count cancels.
 * The prompt and the apply step select the setting the same way. They use the design rule for the
 * net pair of the pair route in progress, or else the design rule's default differential pair
 * setting, together with that setting's entry for the current layer. The unit-aware entry and a
 * confirmed dialog both end by running the ChangeDifferentialPairViaGap command entry.
 */
using System.Collections.Generic;
using Const = Renrano.Utility.Const.ApplicationRole.LimitStateType;
using CES = Renrano.Data.Memento.CommandEntryType;
using Converter = Renrano.Utility.Converter.UnitConverterD;
using Parameter = Renrano.Utility.Converter.ParameterConverter;
using Status = Renrano.Utility.Type.OperationResult;
using Window = Renrano.Interface.Manager.IPCBDataCore;
using Renrano.Command.PCB.Operation;

sealed class DifferentialPairViaGapCommand : OperationCommand
{
    public override Status Execute(Window window, Renrano.Utility.Command.CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return PromptDifferentialPairViaGap(window, mgr);
            case 2:
                if (!Parameter.Instance.ConvertArgs(anal.Parameters, out bool auto, out long value))
                    return Status.OperationCancel;
                else
                    return ApplyDifferentialPairViaGap(window, auto, value, mgr);
            default:
                return Status.OperationCancel;
        }
    }

    public override bool ExecuteAtUnitConsideration(Window window, Renrano.Utility.Command.CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.ChangeDifferentialPairViaGap.Exucecute();
                return true;
            case 2:
                // Only the gap is converted from the current unit. The auto flag is passed through
                // unchanged.
                if (!Parameter.Instance.ConvertArgs(anal.Parameters, out bool auto, out double value))
                    return false;
                window.CommandManager.Commands.ChangeDifferentialPairViaGap.Exucecute(auto, Converter.SomeUnit2Du(window.Environment.Unit, value));
                return true;
            default: return false;
        }
    }
    /// <summary>
    /// 差動ペアビアギャップ変更コマンドのメイン部
    /// </summary>
    /// <param name="p">データマネージャ</param>
    /// <param name="x">コマンドモードマネージャ</param>
    public Renrano.Utility.Type.OperationResult PromptDifferentialPairViaGap(Window p, Renrano.Command.PCB.CommandMode.DetailCommandModeManager x)
    {
        // 配線中編集可能
        // まんず差動ペア情報があればそちらを編集する
        var r = p.Environment.TempEnv.RouteDifferentialPairInfo;

        Renrano.Data.PCB.DifferentialPairSetting t = null;
        // With a pair route in progress, the setting is looked up through the design rule map
        // using the route's left and right net names.
        if (r != null)
            t = p.Environment.DesignRule.GetDifferentialPairSetting(p.DesignRuleMap, r.NetNameL, r.NetNameR);
        else
            t = p.Environment.DesignRule.DifferentialPair.GetDefaultSetting() as Renrano.Data.PCB.DifferentialPairSetting;

        if (t == null)
            return Status.OperationCancel;

        // A missing layer entry for the current layer, or one of another type, cancels without
        // showing the dialog.
        var a = t.FindLayerSetting(p.Environment.CurrentLayer) as Renrano.Data.PCB.DifferentialPairSettingLayerSetting;
        if (a == null)
            return Status.OperationCancel;

        {
            // The dialog starts from the setting's current auto-spacing flag and the layer's via
            // gap, shown in the environment's unit.
            var dialog = Renrano.Interface.RenranoModule.UIDialog.CreateDifferentialPairViaGapInputDialog(t.ViaAutoSpacing, a.ViaGap, p.Environment.Unit);
            var result = dialog.ShowDialog();
            // Only an explicit true result applies, since null from ShowDialog counts as false.
            // The method returns OperationCancel either way.
            if (result.GetValueOrDefault())
            {
                p.CommandManager.Commands.ChangeDifferentialPairViaGap.Exucecute(dialog.ModeValue, dialog.GapValue);
            }
        }
        return Status.OperationCancel;
    }
    /// <summary>
    /// 差動ペアビアギャップ変更コマンドのメイン部
    /// </summary>
    /// <param name="p">データマネージャ</param>
    /// <param name="x">自動間隔</param>
    /// <param name="y">値</param>
    /// <param name="ab">コマンドモードマネージャ</param>
    public Renrano.Utility.Type.OperationResult ApplyDifferentialPairViaGap(Window p, bool x, long y, Renrano.Command.PCB.CommandMode.DetailCommandModeManager ab)
    {
        var r = p.Environment.TempEnv.RouteDifferentialPairInfo;

        Renrano.Data.PCB.DifferentialPairSetting t = null;
        // This repeats the lookup in PromptDifferentialPairViaGap. With unchanged state, the
        // values land on the same setting the dialog was filled from.
        if (r != null)
            t = p.Environment.DesignRule.GetDifferentialPairSetting(p.DesignRuleMap, r.NetNameL, r.NetNameR);
        else
            t = p.Environment.DesignRule.DifferentialPair.GetDefaultSetting() as Renrano.Data.PCB.DifferentialPairSetting;

        if (t == null)
            return Status.OperationCancel;

        var a = t.FindLayerSetting(p.Environment.CurrentLayer) as Renrano.Data.PCB.DifferentialPairSettingLayerSetting;
        if (a == null)
            return Status.OperationCancel;

        // The flag is stored on the whole setting, while the gap goes only to the current layer's
        // entry. With no pair route in progress, these are the default setting's objects.
        t.ViaAutoSpacing = x;
        a.ViaGap = y;

        // Re-issues MouseMove at the last stored mouse point so that mouse-driven processing picks
        // up the new values.
        p.CommandManager.Commands.MouseMove.Exucecute(p.Environment.OldMousePoint.X, p.Environment.OldMousePoint.Y, true);

        return Status.OperationCancel;
    }
    /// <summary>
    /// 指定した引数がこのコマンドを開始できるかを判定する
    /// </summary>
    /// <param name="window">データマネージャ</param>
    /// <param name="anal">引数</param>
    /// <param name="mgr">コマンドモードマネージャ</param>
    /// <returns>可能らしい</returns>
    public override CES IsEntryCatetaker(Window window, Renrano.Utility.Command.CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        // All counts return EnteredPatternOfCommand. The two-argument requirement is enforced in
        // Execute.
        switch (anal.Parameters.Count)
        {
            case 0: return CES.EnteredPatternOfCommand;
            case 2: return CES.EnteredPatternOfCommand;
            default: return CES.EnteredPatternOfCommand;
        }
    }
    public override string ToString() => StringTable.GetString(35059);

    public override bool IsEnable(Renrano.Interface.Manager.IPCBDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        return !Renrano.Utility.Extension.Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);
    }
    public override Const LimitLevel => Const.ViewerLimit;
}
