/*
 * Sets the plus tolerance of the selected objects from one length parameter. Execute parses it as
 * a long and uses it without unit conversion: ApplyPlusTolerance issues SetPlusTolrerance for each
 * selected ID in one sheet multi-entry section, then refreshes. ExecuteAtUnitConsideration parses
 * a double in the environment unit, converts it with SomeUnit2Du and passes it to
 * SetSelectedObjectsPlusTolrerance.
 */
using System;
using System.Linq;
using Renrano.Interface.Manager;

using Renrano.Data;
using Renrano.Data.PCB;


using Renrano.Utility.Const;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using Renrano.Utility.Extension;
using Renrano.Data.Memento;

using Renrano.Type;

using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;


sealed class PlusToleranceCommand2 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Exactly one parameter is accepted; any other count returns ERROR.
        switch (anal.Parameters.Count)
        {
            case 1:
                {
                    long plus;
                    // A parameter that does not convert to a long falls through to the ERROR
                    // return.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out plus))
                    {
                        return ApplyPlusTolerance(window, plus, mgr);
                    }
                }
                return OperationResult.ERROR;

            default:
                return OperationResult.ERROR;
        }
    }
    /// <summary>
    /// The value is read as a double in window.Environment.Unit and converted with SomeUnit2Du
    /// before the selection-wide command is issued. True means it was issued; false means a bad
    /// count or a failed parse.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                {
                    double plus;
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out plus))
                    {
                        window.CommandManager.Commands.SetSelectedObjectsPlusTolrerance.Exucecute(
                            UnitConverterD.SomeUnit2Du(window.Environment.Unit, plus)
                            );
                        return true;
                    }
                }
                return false;
            default:
                return false;
        }
    }

    public OperationResult ApplyPlusTolerance(IPCBDataCore cont, long plus, DetailCommandModeManager mgr)
    {
        // An empty selection returns ERROR before any section or Refresh.
        if (cont.TempDataManager.SelectedIDs.Count == 0) return OperationResult.ERROR;
        using (cont.CreateSection_SheetMultiEntryCommand())
        {
            // Each selected ID receives the same plus value inside the one section.
            foreach (int Id in cont.TempDataManager.SelectedIDs)
            {
                cont.CommandManager.Commands.SetPlusTolrerance.Exucecute(Id, plus);
            }
        }
        // Refresh is issued once, after the using block has closed the section.
        cont.CommandManager.Commands.Refresh.Exucecute();

        // Success is reported after every selected ID has been passed to SetPlusTolrerance.
        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                return CommandEntryType.ONLY;
        }
        return CommandEntryType.NONE;
    }

    public override string ToString()
    {
        return (@"PLUSTOLERANCE");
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
