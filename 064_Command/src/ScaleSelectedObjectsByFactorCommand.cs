/*
 * Scales each selected object by a factor taken from one value, with two flags that tie horizontal
 * and vertical scaling. Execute parses a double and two booleans and runs ApplyScaleFactor.
 * ApplyScaleFactor first trims the selection with
 * ScaleSelectedObjectsByStepCommand.ClearSelectionExcludeIDs, then scales each remaining object
 * through ObjectScaleCommand inside one sheet multi-entry section, and refreshes afterwards.
 * ExecuteAtUnitConsideration passes the same three values straight to
 * ChangeSelectedLibrarysScaleAtPercent.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Command.Schematic.Operation;

sealed class ScaleSelectedObjectsByFactorCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int c = anal.Parameters.Count;
        int v = 3;

        if (c == v)
        {
            // The parameters come in this order: the value, then the horizontal and vertical sync
            // flags.
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double val, out bool isHorizontalSync, out bool isVerticalSync))
            {
                return ApplyScaleFactor(window, val, isHorizontalSync, isVerticalSync, mgr);
            }
            return OperationResult.Failure;
        }
        return OperationResult.Failure;
    }
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int c = anal.Parameters.Count;
        int v = 3;

        if (c == v)
        {
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double val, out bool isHorizontalSync, out bool isVerticalSync))
            {
                window.CommandManager.Commands.ChangeSelectedLibrarysScaleAtPercent.Exucecute(val, isHorizontalSync, isVerticalSync);
                return true;
            }
            return false;
        }
        return false;
    }

    public OperationResult ApplyScaleFactor(IDataCore gui, double val, bool isHorizontalSync, bool isVerticalSync, DetailCommandModeManager detailCmd)
    {
        IDataCore window = gui;
        // The selection is trimmed before the empty check, so a selection that becomes empty here
        // returns Failure without opening a section.
        ScaleSelectedObjectsByStepCommand.ClearSelectionExcludeIDs(window);

        if (window.TempDataManager.SelectedObjects.Objects.Count == 0) return OperationResult.Failure;

        // The using block disposes of the section after the loop, even if ScaleObject throws
        // partway through the objects.
        using (var section = gui.CreateSection_SheetMultiEntryCommand())
        {
            foreach (var obj in window.TempDataManager.SelectedObjects.Objects)
            {
                // The factor is val divided by 50, so 100 gives 2.0 and 25 gives 0.5. It is the
                // same for every object, although it is recomputed on each pass.
                double scaX = val / 50;

                ObjectScaleCommand.Instance().ScaleObject(window, obj, scaX, isHorizontalSync, isVerticalSync);
            }
        }

        // Refresh runs once for the whole batch, after the section has been disposed.
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Failure;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // HistoryEntry matches the three-parameter form that both execute paths accept.
        if (anal.Parameters.Count == 3)
            return CommandEntryType.HistoryEntry;
        return CommandEntryType.NotEntry;
    }
    public override string ToString()
    {
        return this.GetType().Name;
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(DetailCmdExecuteType.MOVE_OBJECT);
    }
    public override ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
