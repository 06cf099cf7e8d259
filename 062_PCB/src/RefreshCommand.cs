/*
 * Redraws the active PCB document on the REFRESH command, with an optional boolean that forces the
 * redraw. Execute and ExecuteAtUnitConsideration both accept zero or one parameter. Execute calls
 * Redraw directly, while ExecuteAtUnitConsideration forwards to the command manager's Refresh
 * entry. Redraw runs a chain of guards on caretaker and environment state, then touches the object
 * stores with the caretaker's Breath and clears drawing caches. It then refreshes the document
 * from the data and temp data managers, draws the selection rectangle while the left button is
 * down, and calls SetDevice last.
 */
using Renrano.Command.PCB;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using ParameterConverter = Renrano.Utility.Converter.ParameterConverter;

internal sealed class RefreshCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return Redraw(window, mgr);
            case 1:
                // A single argument must convert to bool; if the conversion fails, the whole
                // command fails.
                if (ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters, out var state))
                {
                    return Redraw(window, state, mgr);
                }
                else
                {
                    return OperationResult.Failure;
                }
        }
        return OperationResult.Failure;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.Refresh.Exucecute();
                return true;
            case 1:
                if (ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters, out var state))
                {
                    window.CommandManager.Commands.Refresh.Exucecute(state);
                    return true;
                }
                else
                {
                    return false;
                }
        }
        return false;
    }

    public OperationResult Redraw(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        // The parameterless form is the non-forced redraw, so every guard in the overload below
        // applies.
        return Redraw(window, false, mgr);
    }
    public OperationResult Redraw(IPCBDataCore window, bool state, DetailCommandModeManager mgr)
    {
        // When state is true, these three guards are skipped. The redraw can then go ahead during
        // a multi-command entry, while redraw is disabled, or while the caretaker is busy. The
        // checks after this block apply in both cases.
        if (!state)
        {
            if (window.Catetaker.IsMultiCommandEntrying) return OperationResult.Failure;
            if (window.Environment.GetDisableRedraw().State) return OperationResult.Failure;
            if (window.Catetaker.Catetakeing) return OperationResult.Failure;
        }
        if (window._disableRefreshState.State) return OperationResult.Failure;
        if (!window.Environment.CreatedImage) return OperationResult.Failure;
        if (window.ActiveDocument == null) return OperationResult.Failure;
        // A zero width or height stops the redraw before any store is touched or cache cleared.
        if (window.ActiveDocument.DrawWidth == 0 ||
            window.ActiveDocument.DrawHeight == 0) return OperationResult.Failure;
        (window.DataManager.Objects as DataDictionary).Touch(window.Catetaker.Breath, false);
        window.DataManager.TaperObjects.Touch(window.Catetaker.Breath);
        window.ActiveDocument.ClearDrawingCaches();
        window.ActiveDocument.Refresh(window, window.DataManager, window.TempDataManager);
        // GetOldPoint supplies the moving corner of the selection rectangle drawn below.
        var duPoint = window.GetOldPoint();
        // While the left button is held, a rectangle from the press point to duPoint is drawn over
        // the refreshed document in the select layer's color.
        if (window.Environment.IsLeftMouseDown)
        {
            window.ActiveDocument.DrawSelectedArea(
                window.Environment.LeftMouseDownDuPoint.X,
                window.Environment.LeftMouseDownDuPoint.Y,
                duPoint.X,
                duPoint.Y,
                window.Environment.LayerSetting.SelectLayer.Color,
                true);
        }
        // SetDevice comes after all drawing for this pass.
        window.ActiveDocument.SetDevice();
        return OperationResult.Failure;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // Both argument forms are recorded as Normal entries.
            case 0: return CommandEntryType.Normal;
            case 1: return CommandEntryType.Normal;
        }
        return CommandEntryType.Normal;
    }

    public override string ToString()
    {
        return "REFRESH";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(
            ))
        {
            return false;
        }
        return true;
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.None;
}
