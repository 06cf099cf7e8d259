/*
 * Scales the selected objects by a numeric step, and provides the selection-trimming helper that
 * the factor-based scale command also uses. Execute parses a long step and two sync flags and
 * calls ScaleSelectedObjects. That method turns the step into a ratio for each object from its
 * area, applies it through ObjectScaleCommand inside one sheet multi-entry section, then
 * refreshes. ExecuteAtUnitConsideration parses a double, converts it from the sheet's unit and
 * passes it to ChangeSelectedLibrarysScaleAtNumeric.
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
using System;
using System.Linq;

sealed class ScaleSelectedObjectsByStepCommand : OperationCommand
{
    /// <summary>
    /// Passes the selection's library, pin, power-pin, port-pin and symbol ID lists to
    /// RemoveExcludeIDs as one concatenated sequence. ScaleSelectedObjectsByFactorCommand calls
    /// this same helper before it scales.
    /// </summary>
    public static void ClearSelectionExcludeIDs(IDataCore window)
    {
        var selected = window.TempDataManager.SelectedObjects;
        selected.RemoveExcludeIDs(selected.LibraryIDs.Concat(selected.PinIDs).Concat(selected.PowerPinIDs).Concat(selected.PortPinIDs).Concat(selected.SymbolIDs));
    }

    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int c = anal.Parameters.Count;
        int v = 3;

        if (c == v)
        {
            // This path parses the step as a long and uses it without unit conversion, unlike
            // ExecuteAtUnitConsideration.
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long val, out bool isHorizontalSync, out bool isVerticalSync))
            {
                return ScaleSelectedObjects(window, val, isHorizontalSync, isVerticalSync, mgr);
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
                window.CommandManager.Commands.ChangeSelectedLibrarysScaleAtNumeric.Exucecute(UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, val), isHorizontalSync, isVerticalSync);
                return true;
            }
            return false;
        }
        return false;
    }

    public OperationResult ScaleSelectedObjects(IDataCore gui, long step,bool isHorizontalSync,bool isVerticalSync, DetailCommandModeManager detailCmd)
    {
        IDataCore window = gui;
        ClearSelectionExcludeIDs(window);

        if (window.TempDataManager.SelectedObjects.Objects.Count == 0) return OperationResult.Failure;

        using (var section = gui.CreateSection_SheetMultiEntryCommand())
        {
            foreach (var obj in window.TempDataManager.SelectedObjects.Objects)
            {
                // The area covers both labels and the selectable region, so label extents change
                // the ratio.
                var get = obj.GetArea(AbstractData.AreaStates.LabelBoth | AbstractData.AreaStates.Selectable);
                // The step is doubled and its sign dropped, so a step of -5 gives 10. The sign is
                // applied again after the ratio is chosen.
                long sca = Math.Abs(step * 2);
                // cx divides by height and cy by width, so sca 10 with height 20 and width 40
                // gives cx 0.5 and cy 0.25. A zero height or width gives Infinity, or NaN when the
                // step is also zero.
                double cx = (double)sca / get.Height;//倍率
                double cy = (double)sca / get.Width;//倍率
                // The smaller ratio is the default and is kept when both sync flags are equal;
                // with the numbers above it is 0.25.
                double num = cx < cy ? cx : cy;
                // Horizontal-only sync takes cx instead, and vertical-only sync takes cy.
                if (isHorizontalSync && !isVerticalSync)
                {
                    num = cx;
                }
                else if (!isHorizontalSync && isVerticalSync)
                {
                    num = cy;
                }

                // A negative step flips the chosen ratio, so a step of -5 with the numbers above
                // gives -0.25 in the default case.
                if(step < 0)
                    num *= -1;

                // Each object is scaled by its own ratio, because the ratio depends on that
                // object's area.
                ObjectScaleCommand.Instance().ScaleObject(window, obj, num, isHorizontalSync, isVerticalSync);
            }
        }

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
        // The command is disabled while the current DetailCmdExecuteType matches MOVE_OBJECT.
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
