/*
 * Handles the cancel command with no arguments. If marquee zoom is active, cancel only ends it.
 * Otherwise marks are cleared and one of two paths runs inside a sheet multi-entry section. With
 * no creating mode active, the temporary data and selection are reset, and previously selected
 * objects may be reselected with their handle types restored. With a creating mode active, the
 * mode is set back to None and the temporary data is cleared. Either path ends with a view
 * refresh.
 */
using System.Collections.Generic;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Command.Schematic;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Commands = SchematicCommandTable;

class ExitCreatingModeCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            return ExitCreatingMode(window, mgr);
        }
        return OperationResult.IllegalArguments;
    }

    /// <summary>
    /// Accepts only zero parameters and then dispatches the Cancel command, which returns true. Any
    /// other count returns false.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var parameters = anal.Parameters;
        if (parameters.Count == 0)
        {
            window.CommandManager.Commands.Cancel.Exucecute();
            return true;
        }
        return false;
    }

    public OperationResult ExitCreatingMode(IDataCore window, DetailCommandModeManager mgr)
    {
        // Ending marquee zoom takes priority. The flag is cleared, the left mouse is released, and
        // Undone is returned before marks, selection or creating mode are touched.
        if (window.DocConfig.IsMarkeyZoom)
        {
            window.DocConfig.IsMarkeyZoom = false;
            ReleaseLeftMouseCommand.GetInstance().Execute(window);
            return OperationResult.Undone;
        }

        window.TempDataManager.Marks.Clear();
        // CurrentType is read before the temporary data and selection are reset, so the comparison
        // with SELECTED below uses the value from this moment.
        var currentType = window.CommandManager.CurrentType;
        // The using block disposes the section object when the block ends, including when an
        // exception is thrown.
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            if (window.DocConfig.CreatingMode == CreatingMode.None)
            {
                // The per-id handle types are copied into a local dictionary before
                // TempDataManager.Clear runs, so they are still available to restore afterwards.
                var snapHandlers = new Dictionary<int, Pair<ItemHandleType, ItemHandleType[]>>();
                foreach (int id in window.TempDataManager.SelectedObjects.SnapHandlers.Keys)
                {
                    var handler = window.TempDataManager.SelectedObjects.SnapHandlers[id];
                    snapHandlers[id] = new Pair<ItemHandleType, ItemHandleType[]>()
                    {
                        Type1 = handler.Type1,
                        Type2 = handler.Type2
                    };
                }
                window.TempDataManager.Clear();
                NoneSelectedCommand2.GetInstance().Execute(window, mgr);
                // ReferenceEquals tests identity with the SELECTED instance. Reselection runs only
                // when the captured type is a different object.
                if (!object.ReferenceEquals(currentType, DetailCmdExecuteType.SELECTED))
                {
                    foreach (int id in snapHandlers.Keys)
                    {
                        // Ids whose objects no longer exist are skipped. Handle types are restored
                        // only if SelectObject actually added the id to SelectedObjects.
                        if (window.DataManager.Objects.AllObjectsContainsKey(id))
                        {
                            window.CommandManager.Commands.SelectObject.Exucecute(id);
                            if (window.TempDataManager.SelectedObjects.ContainsKey(id))
                            {
                                AbstractData data = window.DataManager.Objects[id];
                                data.HandleType = snapHandlers[id].Type1;
                                data.HandleTypes = snapHandlers[id].Type2;
                                window.TempDataManager.SelectedObjects.SnapHandlers[id].Type1 = snapHandlers[id].Type1;
                                // Type2 entries are copied one by one into the existing array of
                                // the new snap handler. A null saved Type2 leaves that array as it
                                // is.
                                if (snapHandlers[id].Type2 != null)
                                {
                                    for (int i = 0; i < snapHandlers[id].Type2.Length; i++)
                                    {
                                        window.TempDataManager.SelectedObjects.SnapHandlers[id].Type2[i] = snapHandlers[id].Type2[i];
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // While creating, cancelling resets the mode and clears the temporary data without
                // any reselection.
                window.DocConfig.CreatingMode = CreatingMode.None;
                window.TempDataManager.Clear();
            }
        }
        // The refresh runs after both branches but not on the marquee-zoom path.
        ViewRefreshCommand.GetInstance().Execute(window);
        return OperationResult.Success;
    }

    /// <summary>
    /// Always Unuseful, whatever parameters are given.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return CommandEntryType.Unuseful;
    }

    public override string ToString()
    {
        return Commands.Schematic_Command_Cancel;
    }


    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
