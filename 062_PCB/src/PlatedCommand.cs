/*
 * Sets the plated flag on the selected objects from one boolean parameter. Execute parses the
 * flag, and ApplyPlated issues SetPlated for each selected ID inside one sheet multi-entry
 * section, then refreshes and reports Success. ExecuteAtUnitConsideration passes the flag to
 * SetSelectedObjectsPlated instead.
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


sealed class PlatedCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the one-parameter form is accepted; other counts return ERROR.
        switch (anal.Parameters.Count)
        {
            case 1:
                {
                    bool plated;
                    // The parameter must convert to a bool; otherwise control reaches the ERROR
                    // return below.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out plated))
                    {
                        return ApplyPlated(window, plated, mgr);
                    }
                }
                return OperationResult.ERROR;

            default:
                return OperationResult.ERROR;
        }
    }
    /// <summary>
    /// A flag has no unit, so the converted value goes directly to the selection-wide command, and
    /// true is returned once it is issued.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                {
                    bool plated;
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out plated))
                    {
                        window.CommandManager.Commands.SetSelectedObjectsPlated.Exucecute(plated);
                        return true;
                    }
                }
                return false;
            default:
                return false;
        }
    }

    public OperationResult ApplyPlated(IPCBDataCore cont, bool plated, DetailCommandModeManager mgr)
    {
        // An empty selection returns ERROR before any section is opened or Refresh is issued.
        if (cont.TempDataManager.SelectedIDs.Count == 0) return OperationResult.ERROR;
        // All SetPlated calls share this one section, which closes at the end of the using block
        // even if a call throws.
        using (cont.CreateSection_SheetMultiEntryCommand())
        {
            // Every selected ID receives the same flag, with no filtering by item type.
            foreach (int Id in cont.TempDataManager.SelectedIDs)
            {
                cont.CommandManager.Commands.SetPlated.Exucecute(Id, plated);
            }
        }
        // The single Refresh follows the closed section, after the last edit.
        cont.CommandManager.Commands.Refresh.Exucecute();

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
        return (@"PLATED");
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
