/*
 * Changes whether a named library attribute is visible, for every selected symbol and device
 * block. Execute parses an attribute name and a bool and calls ApplyAttributeVisibility. That
 * method loops over the selection inside one multi-entry command section, issues
 * SetAttributeVisibleToLibrary for each id and then refreshes the view. ExecuteAtUnitConsideration
 * parses the same pair but hands it whole to the SetSelectedObjectsAttributeVisibleToLibrary
 * command.
 */
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Type;
using Renrano.Data.Memento;
using Renrano.Command.Schematic.Operation;
using CommandMode = Renrano.Command.Schematic.CommandMode;

sealed class SetAttributeVisibilityCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        // Only the two-parameter form is handled; any other count returns Unsuccess.
        if(count == 2)
        {
            // Parameters are read in order: attribute name first, then the visibility flag.
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters,out string attributeName,out bool visible))
            {
                return ApplyAttributeVisibility(window, attributeName, visible, mgr);
            }
            else
            {
                return OperationResult.Unsuccess;
            }
        }
        return OperationResult.Unsuccess;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        if (count == 2)
        {
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string attributeName, out bool visible))
            {
                // No selection loop runs here; the whole operation is delegated to the
                // selected-objects command.
                window.CommandManager.Commands.SetSelectedObjectsAttributeVisibleToLibrary.Exucecute(attributeName, visible);
                return true;
            }
            else
            {
                return false;
            }
        }
        return false;
    }

    public OperationResult ApplyAttributeVisibility(IDataCore _window, string _attributeName, bool _visible, CommandMode.DetailCommandModeManager _detailCommandModeManager)
    {
        // One section wraps both loops, so every per-object change belongs to the same multi-entry
        // command; with two selected symbols and one device block, for example, three
        // SetAttributeVisibleToLibrary calls are made inside it.
        using (_window.CreateSection_SheetMultiEntryCommand())
        {
            //選択オブジェクト数分変更
            foreach (int id in _window.TempDataManager.SelectedObjects.SymbolIDs)
            {
                _window.CommandManager.Commands.SetAttributeVisibleToLibrary.Exucecute(id, _attributeName, _visible);
            }
            // Device blocks get the same change as symbols; an empty selection makes no calls here
            // but still reaches the refresh below.
            foreach (int id in _window.TempDataManager.SelectedObjects.DeviceBlockIDs)
            {
                _window.CommandManager.Commands.SetAttributeVisibleToLibrary.Exucecute(id, _attributeName, _visible);
            }
        }

        // The refresh runs only after the section has been disposed.
        ViewRefreshCommand.GetInstance().Execute(_window);
        return OperationResult.Unsuccess;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        // RequireTrigger is returned whatever the parameter count is.
        return CommandEntryType.RequireTrigger;
    }

    public override string ToString()
    {
        return "SetSelectedObjectsAttributeVisibleToLibrary";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
