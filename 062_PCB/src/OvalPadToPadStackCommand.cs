/*
 * Applies oval-pad values for one layer and pad number to the selected objects via
 * SetOvalPadToPadStack. It accepts exactly six parameters: layer number, pad number, width,
 * height, minus and plus. Execute parses the sizes as integers and loops over the selected IDs in
 * ApplyOvalPadToPadStack. ExecuteAtUnitConsideration parses the sizes as doubles, converts them
 * from the environment unit and hands them to SetSelectedObjectsOvalPadToPadStack.
 */
using System;
using System.Linq;
using Renrano.Interface.Manager;

using Renrano.Data;
using Renrano.Data.PCB;

using Renrano.Type;

using Renrano.Utility.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;

using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;

sealed class OvalPadToPadStackCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the six-parameter form is accepted; any other count, including zero, returns ERROR.
        switch (anal.Parameters.Count)
        {
            case 6:
                {
                    int layerNumber;
                    string padNumber;
                    long width, height, minus, plus;
                    // Parameter order matters: an int layer, a string pad number, then four longs.
                    // A failed conversion drops out to the ERROR return below.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out layerNumber, out padNumber, out width, out height, out minus, out plus))
                    {
                        return ApplyOvalPadToPadStack(window, layerNumber, padNumber, width, height, minus, plus, mgr);
                    };

                }
                return OperationResult.ERROR;
            default:
                return OperationResult.ERROR;
        }
    }
    /// <summary>
    /// Mirrors Execute but reads the sizes as doubles in the current unit. Layer and pad number
    /// pass through unchanged, while the four sizes go through SomeUnit2Du before the
    /// selection-wide command runs.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 6:
                {
                    int layerNumber;
                    string padNumber;
                    double width, height, minus, plus;
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out layerNumber, out padNumber, out width, out height, out minus, out plus))
                    {
                        window.CommandManager.Commands.SetSelectedObjectsOvalPadToPadStack.Exucecute(
                            layerNumber,
                            padNumber,
                            UnitConverterD.SomeUnit2Du(window.Environment.Unit, width),
                            UnitConverterD.SomeUnit2Du(window.Environment.Unit, height),
                            UnitConverterD.SomeUnit2Du(window.Environment.Unit, minus),
                            UnitConverterD.SomeUnit2Du(window.Environment.Unit, plus)
                            );
                        return true;
                    };

                }
                return false;
            default:
                return false;
        }
    }


    public OperationResult ApplyOvalPadToPadStack(IPCBDataCore cont, int layerNumber, string padNumber, long width, long height, long minus, long plus, DetailCommandModeManager mgr)
    {
        // When the selection is empty, nothing is opened or refreshed.
        if (cont.TempDataManager.SelectedIDs.Count == 0) return OperationResult.ERROR;
        // All per-ID edits sit inside one section, which the using block closes before the single
        // Refresh.
        using (cont.CreateSection_SheetMultiEntryCommand())
        {
            foreach (int Id in cont.TempDataManager.SelectedIDs)
            {
                // Each selected ID receives identical values, and no item-type filtering happens
                // here, so the set command sees every selected object.
                cont.CommandManager.Commands.SetOvalPadToPadStack.Exucecute(Id, layerNumber, padNumber, width, height, minus, plus);
            }
        }
        cont.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.ERROR;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Six parameters yields ONLY, matching the only count that Execute accepts; every other
        // count yields NONE.
        if (anal.Parameters.Count == 6)
        {
            return CommandEntryType.ONLY;
        }
        return CommandEntryType.NONE;
    }

    public override string ToString()
    {
        return (@"OVALPADTOPADSTACK");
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
