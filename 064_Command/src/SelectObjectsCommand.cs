/*
 * Selects a list of objects given by integer IDs. Execute parses every parameter, SelectObjects
 * selects each ID inside a lazy selection-changed section and a sheet multi-entry section, and the
 * view is refreshed afterwards. ExecuteAtUnitConsideration does the same but ignores the first two
 * parameters.
 */
using Renrano;
using System.Collections.Generic;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Utility.Calc;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class SelectObjectsCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var ids = new List<int>();
        // Parameters that do not parse are skipped silently; if none parse the command returns
        // Failed.
        for (int i = 0; i < anal.Parameters.Count; i++)
        {
            if (int.TryParse(anal.Parameters[i], out int id))
            {
                ids.Add(id);
            }
        }

        if (ids.Count == 0) { return OperationResult.Failed; }

        return this.SelectObjects(window, ids.ToArray());
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var ids = new List<int>();
        // Parsing starts at index 2, e.g. parameters "a", "b", "5", "x", "7" yield IDs 5 and 7.
        for (int i = 2; i < anal.Parameters.Count; i++)
        {
            if (int.TryParse(anal.Parameters[i], out int id))
            {
                ids.Add(id);
            }
        }

        if (ids.Count == 0) { return false; }

        // Returns true whenever at least one ID parsed, whatever SelectObjects returns.
        this.SelectObjects(window, ids.ToArray());
        return true;
    }

    public OperationResult SelectObjects(IDataCore window, params int[] ids)
    {
        // The selection section is opened first and so is disposed last, after the multi-entry
        // section closes.
        using (window.TempDataManager.SelectedObjects.CreateSection_LazySelectionChanged())
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            foreach (var id in ids)
            {
                window.CommandManager.Commands.SelectObject.Exucecute(id);
            }
        }

        window.CommandManager.Commands.Refresh.Exucecute();
        // Returns Canceled regardless of how many IDs were selected.
        return OperationResult.Canceled;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return CommandEntryType.NoEntry;
    }

    public override string ToString()
    {
        return "SELECT_OBJECT";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel { get { return ApplicationRole.LimitStateType.None; } }
}
