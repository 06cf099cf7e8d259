/*
 * Sets only the Y coordinate of each selected PCB object and keeps its current X. Execute reads
 * one whole value and calls SetSelectedPointY. That method copies the selected IDs, looks each
 * object up in the data manager, and reissues SetPoint with the object's own SharedPointX and the
 * new Y. All these calls share one multi-entry section, followed by a Refresh.
 * ExecuteAtUnitConsideration reads a decimal in the window's unit, converts it and passes it to
 * SetSelectedObjectsPointY.
 */
using System;
using System.Linq;
using System.Text;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using Renrano.Type;
using Renrano.Data.PCB;
using Renrano.Utility.Extension;

sealed class SetPointYCommand : OperationCommand
{
    /// <summary>
    /// Exactly one parameter convertible to long reaches SetSelectedPointY; anything else returns
    /// Failed.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long y))
                {
                    return SetSelectedPointY(window, y, mgr);
                }
                break;
            default:
                break;
        }

        return OperationResult.Failed;
    }

    /// <summary>
    /// The decimal is interpreted in window.Environment.Unit and converted by SomeUnit2Du; false
    /// comes back for any other count or a failed parse.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double y))
                {
                    window.CommandManager.Commands.SetSelectedObjectsPointY.Exucecute(UnitConverterD.SomeUnit2Du(window.Environment.Unit, y));
                    return true;
                }
                break;
            default:
                break;
        }

        return false;
    }

    public OperationResult SetSelectedPointY(IPCBDataCore core, long y, DetailCommandModeManager mgr)
    {
        var selectedCount = core.TempDataManager.SelectedIDs.Count;
        // Because the body returns, this loop runs once at most and simply skips all work when the
        // selection is empty.
        while (selectedCount != 0)
        {
            using (core.CreateSection_SheetMultiEntryCommand())
            {
                // The loop iterates a copied array of IDs rather than the live selection while the
                // SetPoint commands execute.
                foreach (var id in core.TempDataManager.SelectedIDs.ToArray())
                {
                    var data = core.DataManager.Objects[id];
                    // A pad stack with a parent is left untouched; anything else keeps its X. For
                    // y = 300, an object at (100, 200) becomes (100, 300).
                    if (data.ItemType != PCBItemType.PadStack || data.ParentData == null)
                    {
                        core.CommandManager.Commands.SetPoint.Exucecute(id, data.SharedPointX, y);
                    }
                }
            }

            core.CommandManager.Commands.Refresh.Exucecute();

            return OperationResult.Failed;
        }

        return OperationResult.Failed;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                return CommandEntryType.ParamterNeeded_ByDataSelecting;
            default:
                return CommandEntryType.Ignore;
        }
    }

    public override string ToString()
    {
        return StringTable.GetString(55676);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(Array.Empty<object>());
    }

    public override ApplicationRole.LimitStateType LimitLevel { get { return ApplicationRole.LimitStateType.ViewerLimit; } }
}
