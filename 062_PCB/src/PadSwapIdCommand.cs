/*
 * Sets a pad swap ID string on the selected objects. Execute parses one string parameter, and
 * ApplyPadSwapId issues SetPadSwapID for each selected ID inside one sheet multi-entry section,
 * refreshes, and reports Success. ExecuteAtUnitConsideration sends the same string to
 * SetSelectedObjectsPadSwapID.
 */
using System;
using System.Linq;
using Renrano.Interface.Manager;

using Renrano.Data;
using Renrano.Data.PCB;

using Renrano.Type;

using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using Renrano.Utility.Extension;
using Renrano.Data.Memento;

using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;


sealed class PadSwapIdCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only one parameter is accepted; other counts return ERROR.
        switch (anal.Parameters.Count)
        {
            case 1:
                {
                    string swapID;
                    // A failed conversion falls through to the ERROR return below.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out swapID))
                    {
                        return ApplyPadSwapId(window, swapID, mgr);
                    }
                }
                return OperationResult.ERROR;

            default:
                return OperationResult.ERROR;
        }
    }
    /// <summary>
    /// The string needs no unit conversion, so it goes straight to the selection-wide command; true
    /// means the command was issued.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                {
                    string swapID;
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out swapID))
                    {
                        window.CommandManager.Commands.SetSelectedObjectsPadSwapID.Exucecute(swapID);
                        return true;
                    }
                }
                return false;
            default:
                return false;
        }
    }

    public OperationResult ApplyPadSwapId(IPCBDataCore cont, string swapID, DetailCommandModeManager mgr)
    {
        // An empty selection returns ERROR before any section is opened.
        if (cont.TempDataManager.SelectedIDs.Count == 0) return OperationResult.ERROR;
        using (cont.CreateSection_SheetMultiEntryCommand())
        {
            // Every selected ID gets the same swap ID, and there is no item-type filter here.
            foreach (int Id in cont.TempDataManager.SelectedIDs)
            {
                cont.CommandManager.Commands.SetPadSwapID.Exucecute(Id, swapID);
            }
        }
        // Refresh runs after the using block has closed the section.
        cont.CommandManager.Commands.Refresh.Exucecute();

        // Success is reported once every selected ID has been passed to SetPadSwapID.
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
        return (@"PADSWAPID");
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
