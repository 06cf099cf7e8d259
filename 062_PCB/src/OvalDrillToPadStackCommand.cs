/*
 * Applies oval-drill values to the selected objects through the SetOvalDrillToPadStack command. It
 * takes either five parameters (width, height, minus, plus, plated) or none. Execute parses
 * integer-valued parameters and hands them to ApplyOvalDrillToPadStack; with no parameters it
 * calls ApplyOvalDrillToPadStackToSelection, which reads the values from each selected object's
 * SharedDrill. ExecuteAtUnitConsideration instead parses doubles, converts them from the
 * environment unit and delegates to SetSelectedObjectsOvalDrillToPadStack. Both Apply methods wrap
 * their per-ID edits in one sheet multi-entry section and issue a single Refresh after it closes.
 */
using System;
using System.Linq;
using Renrano.Interface.Manager;

using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using Renrano.Utility.Extension;

using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Type;

using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;

sealed class OvalDrillToPadStackCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The parameter count picks the form: five explicit values, or none to reuse each selected
        // object's own drill data; any other count is rejected.
        switch (anal.Parameters.Count)
        {
            case 5:
                {
                    long width, height, minus, plus;
                    bool plated;
                    // ConvertArgs must parse all five parameters in order, four longs then a bool;
                    // if any of them fails, control leaves the block and reaches the ERROR return.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out width, out height, out minus, out plus, out plated))
                    {
                        return ApplyOvalDrillToPadStack(window, width, height, minus, plus, plated, mgr);
                    }
                }
                return OperationResult.ERROR;

            case 0:
                {
                    return ApplyOvalDrillToPadStackToSelection(window, mgr);
                }
            default:
                return OperationResult.ERROR;
        }
    }
    /// <summary>
    /// Uses the same dispatch as Execute, but values are read as doubles in the user's current unit
    /// and converted with SomeUnit2Du. SetSelectedObjectsOvalDrillToPadStack acts on the selection
    /// itself, so no ID loop is needed here. Returns true once the command is issued and false on a
    /// bad count or a failed parse.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 5:
                {
                    double width, height, minus, plus;
                    bool plated;
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out width, out height, out minus, out plus, out plated))
                    {
                        window.CommandManager.Commands.SetSelectedObjectsOvalDrillToPadStack.Exucecute(
                            UnitConverterD.SomeUnit2Du(window.Environment.Unit, width),
                            UnitConverterD.SomeUnit2Du(window.Environment.Unit, height),
                            UnitConverterD.SomeUnit2Du(window.Environment.Unit, minus),
                            UnitConverterD.SomeUnit2Du(window.Environment.Unit, plus),
                            plated
                            );
                        return true;
                    }
                }
                return false;
            case 0:
                {
                    // With no parameters the parameterless overload is issued and true is
                    // returned, without looking at the selection.
                    window.CommandManager.Commands.SetSelectedObjectsOvalDrillToPadStack.Exucecute();
                }
                return true;
            default:
                return false;
        }
    }
    public OperationResult ApplyOvalDrillToPadStack(IPCBDataCore cont, long width, long height, long minus, long plus, bool plated, DetailCommandModeManager mgr)
    {
        // An empty selection stops here, before any section is opened or Refresh is issued.
        if (cont.TempDataManager.SelectedIDs.Count == 0) return OperationResult.ERROR;
        // The section spans the whole loop, so every per-ID edit falls inside it. The using block
        // closes it even if an edit throws, and Refresh runs only after it is closed.
        using (cont.CreateSection_SheetMultiEntryCommand())
        {
            // IDs are passed through without any item-type check, and each one gets the same
            // width, height, tolerances and plated flag.
            foreach (int Id in cont.TempDataManager.SelectedIDs)
            {
                cont.CommandManager.Commands.SetOvalDrillToPadStack.Exucecute(Id, width, height, minus, plus, plated);
            }
        }
        cont.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.ERROR;
    }
    public OperationResult ApplyOvalDrillToPadStackToSelection(IPCBDataCore cont, DetailCommandModeManager mgr)
    {
        if (cont.TempDataManager.SelectedIDs.Count == 0) return OperationResult.ERROR;
        using (cont.CreateSection_SheetMultiEntryCommand())
        {
            foreach (int Id in cont.TempDataManager.SelectedIDs)
            {
                // SelectedObjects is indexed by the ID taken from SelectedIDs, so the two
                // collections are expected to agree.
                AbstractData selectedPad = cont.TempDataManager.SelectedObjects[Id];

                // Entries that are null or have no SharedDrill are skipped instead of ending the
                // loop. For example, if one of three selected IDs has no SharedDrill, only two
                // edits are issued.
                if (selectedPad == null || selectedPad.SharedDrill == null)
                    continue;

                // The drill values come from the object's own SharedDrill properties rather than
                // from command parameters.
                cont.CommandManager.Commands.SetOvalDrillToPadStack.Exucecute(Id, selectedPad.SharedDrill.SharedWidth, selectedPad.SharedDrill.SharedHeight, selectedPad.SharedDrill.SharedPlusTolerance, selectedPad.SharedDrill.SharedMinusTolerance, selectedPad.SharedDrill.SharedPlated);

            }
        }
        cont.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.ERROR;
    }


    /// <summary>
    /// Every branch yields CommandEntryType.NONE, whatever the parameter count.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.NONE;
            case 6:
                return CommandEntryType.NONE;

        }
        return CommandEntryType.NONE;
    }

    public override string ToString()
    {
        return (@"OVALDRILLTOPADSTACK");
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(
        );
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
