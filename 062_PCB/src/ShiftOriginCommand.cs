/*
 * Shifts the PCB origin by an offset: every object, rule-check error and measure moves by the
 * opposite amount, and the environment's view offset is adjusted to match.
 * ExecuteAtUnitConsideration converts the two offsets from window.Environment.Unit and reissues
 * them through the command manager's SetOrigin command. Execute reads them as longs and calls
 * ShiftOrigin. ShiftOrigin makes all of its changes inside two sections, then refreshes, resets
 * window.Catetaker and marks the window dirty.
 */
using System;
using System.Linq;
using System.Windows.Media.Animation;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand.DummyNet;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Utility.Builder;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// PCB 回路図の「原点変更」コマンド
/// </summary>
internal sealed class ShiftOriginCommand : Renrano.Command.PCB.Operation.OperationCommand
{
    /// <summary>
    /// コマンドを実行します
    /// </summary>
    /// <param name="window">コマンドの発行元のウィンドウ</param>
    /// <param name="anal">コマンド</param>
    /// <returns>操作の成功/失敗</returns>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:

                // The offsets are read as longs with no unit conversion; a failed parse returns
                // True and nothing is shifted.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long offX,
                    out long offY)) return OperationResult.True;
                return ShiftOrigin(window, offX, offY, mgr);
            default:
                return OperationResult.True;
        }
    }

    /// <summary>
    /// コマンドを実行します
    /// </summary>
    /// <param name="window">コマンドの発行元のウィンドウ</param>
    /// <param name="anal">コマンド</param>
    /// <returns>操作の成功/失敗</returns>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double offX,
                    out double offY)) return false;
                // Each offset is converted from the current unit with SomeUnit2Du before being
                // passed to SetOrigin, X first.
                window.CommandManager.Commands.SetOrigin.Exucecute(UnitConverterD.SomeUnit2Du(window.Environment.Unit, offX),
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, offY));
                return true;
            default:
                return false;
        }
    }

    public OperationResult ShiftOrigin(IPCBDataCore window, long offX, long offY, DetailCommandModeManager mgr)
    {
        // Both sections are opened before the first move and disposed only after the document
        // offset is set, so every MoveObject call runs with net merging disabled and inside one
        // sheet multi-entry section.
        using (Renrano.Command.PCB.DetailCommand.DummyNet.Section.CreateSectionDisableNetMerge(window))
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            // Every object in DataDictionary moves by (-offX, -offY): with offX = 10, an object at
            // x = 50 moves to x = 40, which is its position measured from the new origin.
            foreach (var i in window.DataManager.DataDictionary.Keys)
            {
                var data = window.DataManager.DataDictionary[i];
                window.CommandManager.Commands.MoveObject.Exucecute(data.ID, -offX, -offY, true);
                // Each object's cache is cleared right after its move, so values cached at the old
                // position are dropped.
                data.ClearCache();
            }

            // The selection's rotate point is cleared and all tear drops are recalculated only
            // after every object has moved.
            window.TempDataManager.SelectedObjects.ClearRotatePoint();
            Renrano.Command.PCB.DetailCommand.TearDropCommand.RecalcAllTearDrop(window);

            // Rule-check errors move by the same negative offset so they stay on the moved
            // objects, and the result window is refreshed after the move.
            window.DataManager.ErrorDataDictionary.Move(-offX, -offY);
            window.ParentWindow.RuleCheckResultWindow.Refresh(false);

            // Measures are moved by the same negative offset, one by one.
            foreach (var measure in window.DataManager.Measures)
            {
                measure.Move(-offX, -offY);
            }

            // The X view offset moves against the flip: with offX = 10, OffsetX grows by 10 when X
            // is flipped and shrinks by 10 when it is not.
            if (window.Environment.GetFlipX())
                window.Environment.OffsetX += offX;
            else
                window.Environment.OffsetX -= offX;

            // Y uses the opposite signs to X: a flipped Y subtracts offY from OffsetY, and an
            // unflipped Y adds it.
            if (window.Environment.GetFlipY())
                window.Environment.OffsetY -= offY;
            else
                window.Environment.OffsetY += offY;
            // The new offsets are pushed to the active document only after both axes have been
            // updated.
            window.ActiveDocument.SetOffset(window.Environment.OffsetX, window.Environment.OffsetY);
        }
        window.CommandManager.Commands.Refresh.Exucecute();
        // After the sections close, window.Catetaker is reset and the window is marked dirty, so
        // the shift is kept as an unsaved change.
        window.Catetaker.Reset();
        window.IsDirty = true;
        return OperationResult.True;
    }

    /// <summary>
    /// コマンドの実行が履歴登録可能かどうか
    /// </summary>
    /// <returns></returns>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // No case is listed, so every argument count gives NonTransmit.
            default:
                return CommandEntryType.NonTransmit;
        }
    }

    public override string ToString() => CommandString.SetOriginAll;

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(
        );

    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
