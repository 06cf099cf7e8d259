/*
 * Changes the pitch used for multiple-line routing while such a route is in progress, either
 * through a dialog or from a numeric argument. Execute runs the dialog when there are no
 * arguments, applies a single long argument as given, and cancels on any other count.
 * ExecuteAtUnitConsideration parses a double, converts it from the environment's current unit, and
 * runs the ChangeRouteMultipulPitch command entry. A confirmed dialog runs the same entry. Every
 * step reads or writes RouteMultipleInfo in the temporary environment, and nothing is changed when
 * it is absent.
 */
using System;

using System.Collections.Generic;
using Const = Renrano.Utility.Const.ApplicationRole.LimitStateType;
using CES = Renrano.Data.Memento.CommandEntryType;
using Converter = Renrano.Utility.Converter.UnitConverterD;
using Parameter = Renrano.Utility.Converter.ParameterConverter;
using Status = Renrano.Utility.Type.OperationResult;
using Window = Renrano.Interface.Manager.IPCBDataCore;
using Renrano.Command.PCB.Operation;

sealed class RouteMultiplePitchCommand : OperationCommand
{
    public override Status Execute(Window window, Renrano.Utility.Command.CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return PromptRouteMultiplePitch(window, mgr);
            case 1:
                // A single argument that cannot be read as a long cancels, leaving the pitch
                // unchanged.
                if (!Parameter.Instance.ConvertArgs(anal.Parameters, out long value))
                    return Status.OperationCancel;
                else
                    return ApplyRouteMultiplePitch(window, value, mgr);
            default:
                return Status.OperationCancel;
        }
    }

    public override bool ExecuteAtUnitConsideration(Window window, Renrano.Utility.Command.CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.ChangeRouteMultipulPitch.Exucecute();
                return true;
            case 1:
                // A parse failure returns false. The command entry runs only with a successfully
                // converted value.
                if (!Parameter.Instance.ConvertArgs(anal.Parameters, out double value))
                    return false;
                window.CommandManager.Commands.ChangeRouteMultipulPitch.Exucecute(Converter.SomeUnit2Du(window.Environment.Unit, value));
                return true;
            default: return false;
        }
    }
    /// <summary>
    /// 複数線ペアピッチ変更コマンドのメイン部
    /// </summary>
    /// <param name="p">データマネージャ</param>
    /// <param name="x">コマンドモードマネージャ</param>
    public Renrano.Utility.Type.OperationResult PromptRouteMultiplePitch(Window p, Renrano.Command.PCB.CommandMode.DetailCommandModeManager x)
    {
        // 配線中編集可能
        var r = p.Environment.TempEnv.RouteMultipleInfo;
        // Without multiple-line routing in progress there is no pitch to edit, so the dialog is
        // not shown.
        if (r == null)
            return Status.OperationCancel;

        {
            // The dialog is filled with the current pitch and the environment's unit, and
            // dialog.Value is what gets passed on. The message and label come from the language
            // messages.
            var dialog = Renrano.Interface.RenranoModule.UIDialog.CreateInputDuDialog(Renrano_.Message(LanguageMessages.Message.InputRouteMultiplePitch), Renrano_.Message(LanguageMessages.String.Pitch), p.Environment.TempEnv.RouteMultipleInfo.Pitch, p.Environment.Unit, false);
            var result = dialog.ShowDialog();
            // Null from ShowDialog counts as false. The method returns OperationCancel whether or
            // not the pitch was changed.
            if (result.GetValueOrDefault())
            {
                p.CommandManager.Commands.ChangeRouteMultipulPitch.Exucecute(dialog.Value);
            }
        }

        return Status.OperationCancel;
    }
    /// <summary>
    /// 複数線ペアピッチ変更コマンドのメイン部
    /// </summary>
    /// <param name="p">データマネージャ</param>
    /// <param name="x">値</param>
    /// <param name="y">コマンドモードマネージャ</param>
    public Renrano.Utility.Type.OperationResult ApplyRouteMultiplePitch(Window p, long x, Renrano.Command.PCB.CommandMode.DetailCommandModeManager y)
    {
        var r = p.Environment.TempEnv.RouteMultipleInfo;
        if (r == null)
            return Status.OperationCancel;

        // A zero pitch is rejected and the current pitch is kept. Any other value, including a
        // negative one, is stored.
        if (x == 0)
        {
            return Status.OperationCancel;
        }

        p.Environment.TempEnv.RouteMultipleInfo.Pitch = x;

        // Re-issues MouseMove at the last stored mouse point so that mouse-driven processing runs
        // again with the new pitch.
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
        // Every count gives EnteredPatternOfCommand. Execute decides which counts are valid.
        switch (anal.Parameters.Count)
        {
            case 0: return CES.EnteredPatternOfCommand;
            case 1: return CES.EnteredPatternOfCommand;
            default: return CES.EnteredPatternOfCommand;
        }
    }
    public override string ToString() => StringTable.GetString(35030);

    public override bool IsEnable(Renrano.Interface.Manager.IPCBDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        return !Renrano.Utility.Extension.Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);
    }
    public override Const LimitLevel => Const.ViewerLimit;
}
