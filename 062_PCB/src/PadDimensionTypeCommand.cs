/*
 * Sets a PadDimensionType on the selected objects from a single parameter. Execute converts the
 * parameter to the enum, runs SetPadDimensionType for each selected ID inside one sheet
 * multi-entry section, then refreshes. ExecuteAtUnitConsideration passes the parsed value to
 * SetSelectedObjectsPadDimensionType instead. Neither path does a unit conversion, because the
 * value is an enum rather than a length.
 */
using System;
using System.Linq;
using Renrano.Interface.Manager;

using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using Renrano.Utility.Extension;
using Renrano.Data.Memento;

using Renrano.Type;

using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;


sealed class PadDimensionTypeCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Exactly one parameter is accepted; any other count returns ERROR.
        switch (anal.Parameters.Count)
        {
            case 1:
                {
                    Renrano.Type.PadDimensionType padDimensionType;
                    // ConvertArgs must turn the text into a PadDimensionType; a value it cannot
                    // convert falls through to the ERROR return.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out padDimensionType))
                    {
                        return ApplyPadDimensionType(window, padDimensionType, mgr);
                    }
                }
                return OperationResult.ERROR;

            default:
                return OperationResult.ERROR;
        }
    }
    /// <summary>
    /// Applies the same single-parameter check, then issues the selection-wide command. It returns
    /// true only when the conversion succeeded.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                {
                    Renrano.Type.PadDimensionType padDimensionType;
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out padDimensionType))
                    {
                        window.CommandManager.Commands.SetSelectedObjectsPadDimensionType.Exucecute(padDimensionType);
                        return true;
                    }
                }
                return false;
            default:
                return false;
        }
    }

    public OperationResult ApplyPadDimensionType(IPCBDataCore cont, Renrano.Type.PadDimensionType padDimensionType, DetailCommandModeManager mgr)
    {
        // An empty selection ends the call before any section is opened or Refresh is issued.
        if (cont.TempDataManager.SelectedIDs.Count == 0) return OperationResult.ERROR;
        // Grouping all edits in one section, closed before Refresh, means the refresh is issued
        // once, after the last edit.
        using (cont.CreateSection_SheetMultiEntryCommand())
        {
            foreach (int Id in cont.TempDataManager.SelectedIDs)
            {
                cont.CommandManager.Commands.SetPadDimensionType.Exucecute(Id, padDimensionType);
            }
        }
        cont.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.ERROR;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                // One parameter yields ONLY, matching the one count that Execute accepts.
                return CommandEntryType.ONLY;
        }
        return CommandEntryType.NONE;
    }

    public override string ToString()
    {
        return (@"PADDIMENSIONTYPE");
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
