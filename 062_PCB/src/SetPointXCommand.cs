/*
 * Sets only the X coordinate of each selected PCB object and keeps its current Y. Execute reads
 * one whole value and calls SetSelectedPointX. That method copies the selected IDs, looks each
 * object up in the data manager, and reissues SetPoint with the new X and the object's own
 * SharedPointY. All these calls share one multi-entry section, followed by a Refresh.
 * ExecuteAtUnitConsideration reads a decimal in the window's unit, converts it and passes it to
 * SetSelectedObjectsPointX.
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

sealed class SetPointXCommand : OperationCommand
{
    /// <summary>
    /// One whole parameter is required; a different count or a value that does not convert to long
    /// ends in Failed.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long x))
                {
                    return SetSelectedPointX(window, x, mgr);
                }
                break;
            default:
                break;
        }

        return OperationResult.Failed;
    }

    /// <summary>
    /// A single decimal is read in window.Environment.Unit and converted before dispatch; other
    /// counts or unparsable input return false.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double x))
                {
                    window.CommandManager.Commands.SetSelectedObjectsPointX.Exucecute(UnitConverterD.SomeUnit2Du(window.Environment.Unit, x));
                    return true;
                }
                break;
            default:
                break;
        }

        return false;
    }

    public OperationResult SetSelectedPointX(IPCBDataCore core, long x, DetailCommandModeManager mgr)
    {
        var selectedCount = core.TempDataManager.SelectedIDs.Count;
        // The body returns, so this acts as a one-pass guard that skips the section and Refresh
        // for an empty selection.
        while (selectedCount != 0)
        {
            using (core.CreateSection_SheetMultiEntryCommand())
            {
                // ToArray copies the IDs first, so the loop does not enumerate the live selection
                // collection while SetPoint commands run.
                foreach (var id in core.TempDataManager.SelectedIDs.ToArray())
                {
                    var data = core.DataManager.Objects[id];
                    // Pad stacks that have a parent are skipped; every other object is moved,
                    // including a pad stack without a parent. For x = 500, an object at (100, 200)
                    // becomes (500, 200).
                    if (data.ItemType != PCBItemType.PadStack || data.ParentData == null)
                    {
                        core.CommandManager.Commands.SetPoint.Exucecute(id, x, data.SharedPointY);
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
        return StringTable.GetString(55557);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(Array.Empty<object>());
    }

    public override ApplicationRole.LimitStateType LimitLevel { get { return ApplicationRole.LimitStateType.ViewerLimit; } }
}
