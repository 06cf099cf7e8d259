/*
 * Six commands for the detail command mode, all built on OperationCommand and all following one
 * pattern. Execute checks the parameter count, converts the parameters with ParameterConverter and
 * calls a worker method that changes document data or settings directly.
 * ExecuteAtUnitConsideration converts the same parameters but instead calls Exucecute on the
 * window.CommandManager.Commands entry whose name matches the class's ToString. IsEnable returns
 * false whenever mgr.CurrentMode.DetailCmdExecuteType.EqualsAny() is true. Edits that go through
 * BeginMemorizing record the object's prior state in sender.History before it is mutated.
 */
using System;
using System.Linq;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using Renrano.Utility.Extension;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Data.Interface;
using Renrano.Data;
using static Renrano.Data.IO.Parts;
using Renrano.Type;
using Renrano.Command.Schematic.Operation;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Data.Memento;
using Renrano.Interface.UI;
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;
using Header = Renrano.Data.IO.Parts.Header;

/// <summary>
/// Renumbers one object in DataManager.Objects from an old integer ID to a new one.
/// </summary>
internal sealed class ChangeObjectIdCommand : OperationCommand
{

    /// <summary>
    /// Needs exactly two parameters, both convertible to int, in the order old ID then new ID; any
    /// other count or a failed conversion returns Cancel without touching data.
    /// </summary>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                {
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int oldId, out int newId))
                    {
                        return ChangeObjectId
                        (window, oldId, newId, mgr);
                    }
                    else
                    {
                        return OperationResult.Cancel;
                    }
                }
            default:
                break;
        }
        return OperationResult.Cancel;
    }

    /// <summary>
    /// Changes nothing itself: it re-issues the request through Commands.SetID. It returns true
    /// once that call is made and false on a wrong count or failed conversion.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                {
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int oldId, out int newId))
                    {
                        window.CommandManager.Commands.SetID.Exucecute(oldId, newId);
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            default:
                break;
        }
        return false;
    }
    /// <summary>
    /// Works only on DataManager.Objects, unlike the other commands here, which look up ids through
    /// the AllObjects helpers. Example: oldID 5, newID 9: the object moves to 9 only if 5 exists
    /// and 9 is free. OperationResult.Cancel is returned whether or not anything moved.
    /// </summary>
    public OperationResult ChangeObjectId(IDataCore sender, int oldID, int newID, DetailCommandModeManager mgr)
    {
        var hasOld = sender.DataManager.Objects.Keys.Contains(oldID) && !sender.DataManager.Objects.Keys.Contains(newID);
        // The loop body runs at most once because of the trailing break, so it acts as an "if the
        // old ID is present and the new ID is free" block. A missing old ID, or a new ID already
        // in use, leaves the collection untouched.
        while (hasOld)
        {
            // The object is taken out under its old key before its ID changes. Add receives only
            // the object, so UnsafeSetID must run before the object is re-added.
            var buf = sender.DataManager.Objects[oldID];
            sender.DataManager.Objects.Remove(oldID);
            buf.UnsafeSetID(newID);
            sender.DataManager.Objects.Add(buf);
            break;
        }
        return OperationResult.Cancel;
    }

    /// <summary>
    /// A two-parameter call reports Return; any other count reports None.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 2)
        {
            return CommandEntryType.Return;
        }
        return CommandEntryType.None;
    }
    public override string ToString()
    {
        return "SetID";
    }
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    /// <summary>
    /// Uses LimitStateType.None, while every other command in this file uses ViewerLimit.
    /// </summary>
    public override LimitStateType LimitLevel => LimitStateType.None;
}
/// <summary>
/// Moves a RadioButton, found by object id, into a named radio group while recording undo history.
/// </summary>
internal sealed class SetRadioButtonGroupCommand : OperationCommand
{

    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                {
                    // The parameters convert as (int id, string groupName); a failed conversion
                    // cancels.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out string groupName))
                    {
                        return SetRadioButtonGroup
                        (window, id, groupName, mgr);
                    }
                    else
                    {
                        return OperationResult.Cancel;
                    }
                }
            default:
                break;
        }
        return OperationResult.Cancel;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                {
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out string groupName))
                    {
                        window.CommandManager.Commands.SetGroupName.Exucecute(id, groupName);
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            default:
                break;
        }
        return false;
    }
    /// <summary>
    /// An unknown id or a non-RadioButton target returns Cancel before any refresh. Only a
    /// completed change refreshes the view and returns OperationResult.None.
    /// </summary>
    public OperationResult SetRadioButtonGroup(IDataCore sender, int id, string gname, DetailCommandModeManager mgr)
    {
        if (sender.DataManager.AllObjectsContainsKey(id))
        {
            var target = sender.DataManager.AllObjectsGetObject(id);
            if (target is RadioButton radio)
            {
                // When ShouldUncheckBeforeChangingGroup says so, the radio is memorized, then
                // unchecked, then regrouped. The uncheck happens before SetGroupName, so the radio
                // never joins the new group in a checked state.
                if (radio.ShouldUncheckBeforeChangingGroup(gname))
                {
                    radio.BeginMemorizing(sender, sender.History);
                    radio.IsChecked = false;
                    radio.SetGroupName(gname);
                }
                else
                {
                    // Every other radio that is already checked in the target group is memorized
                    // first, so its state is in History before SetCheckState re-applies this
                    // radio's checked state inside the new group. The radio itself is excluded by
                    // the other != radio filter.
                    foreach (var _rd in RadioButton.AllRadioButtons
                    (sender).Where(other => other != radio && other.GroupName == gname && other.IsChecked))
                    {
                        _rd.BeginMemorizing(sender, sender.History);
                    }
                    radio.BeginMemorizing(sender, sender.History);
                    radio.SetGroupName(gname);
                    // Passes the radio's own current IsChecked value, so its check state is
                    // re-applied under the new group name rather than changed.
                    radio.SetCheckState(radio.IsChecked);
                }
            }
            else
            {
                return OperationResult.Cancel;
            }
        }
        else
        {
            return OperationResult.Cancel;
        }
        ViewRefreshCommand.GetInstance().Execute(sender);
        return OperationResult.None;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 2)
        {
            return CommandEntryType.Return;
        }
        return CommandEntryType.None;
    }
    public override string ToString()
    {
        return "SetGroupName";
    }
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
/// <summary>
/// Assigns a string InstanceID to any object found by id. No type check is made, unlike the radio
/// group command.
/// </summary>
internal sealed class SetInstanceIdCommand : OperationCommand
{

    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                {
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out string instanceId))
                    {
                        return SetInstanceId
                        (window, id, instanceId, mgr);
                    }
                    else
                    {
                        return OperationResult.Cancel;
                    }
                }
            default:
                break;
        }
        return OperationResult.Cancel;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                {
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out string instanceId))
                    {
                        window.CommandManager.Commands.SetInstanceID.Exucecute(id, instanceId);
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            default:
                break;
        }
        return false;
    }
    /// <summary>
    /// BeginMemorizing runs before the assignment so History holds the old InstanceID. Success
    /// follows the refresh; an unknown id returns Cancel with no refresh.
    /// </summary>
    public OperationResult SetInstanceId(IDataCore sender, int id, string instanceid, DetailCommandModeManager mgr)
    {
        if (sender.DataManager.AllObjectsContainsKey(id))
        {
            var target = sender.DataManager.AllObjectsGetObject(id);
            target.BeginMemorizing(sender, sender.History);
            target.InstanceID = instanceid;
            ViewRefreshCommand.GetInstance().Execute(sender);
            return OperationResult.Success;
        }
        return OperationResult.Cancel;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 2)
        {
            return CommandEntryType.Return;
        }
        return CommandEntryType.None;
    }
    public override string ToString()
    {
        return "SetInstanceID";
    }
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
/// <summary>
/// Sets the schematic grid step: one parameter gives the value directly, and no parameter opens a
/// dialog.
/// </summary>
internal sealed class SetGridStepCommand :
OperationCommand
{

    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                {
                    // Execute reads the value as a long and stores it unconverted.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long grid))
                    {
                        return SetGridStep
                        (window, grid, mgr);
                    }
                    else
                    {
                        return OperationResult.Cancel;
                    }
                }
            // With zero parameters the value comes from the user through a dialog.
            case 0:
                {
                    return PromptGridStep
                    (window, mgr);
                }
            default:
                break;
        }
        return OperationResult.Cancel;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                {
                    // This path reads the value as a double and converts it from the environment's
                    // current Unit with UnitConverterD.SomeUnit2Du before dispatching. A typed
                    // value is therefore treated as user units here but as a raw long in Execute.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double grid))
                    {
                        window.CommandManager.Commands.SetGrid.Exucecute(UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, grid));
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            case 0:
                {
                    window.CommandManager.Commands.SetGrid.Exucecute();
                    return true;
                }
            default:
                break;
        }
        return false;
    }
    /// <summary>
    /// Writes GridStep directly with no range check, then refreshes through the Refresh command.
    /// </summary>
    public OperationResult SetGridStep(IDataCore window, long grid, DetailCommandModeManager mgr)
    {
        window.SchematicEnvironment.GridStep = grid;
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Success;
    }
    /// <summary>
    /// The dialog is seeded with the current Unit and Grid. ShowDialog returns a nullable bool, and
    /// GetValueOrDefault treats null as false, so a dismissed dialog changes nothing. A negative
    /// SelectedValue is rejected, while 0 passes. The chosen value goes through Commands.SetGrid
    /// rather than SetGridStep, and Cancel is returned in every case.
    /// </summary>
    public OperationResult PromptGridStep(IDataCore window, DetailCommandModeManager mgr)
    {
        var buf = RenranoModule.UIDialog.CreateChangeGridDialog(window.SchematicEnvironment.Unit, window.SchematicEnvironment.Grid);
        var res = buf.ShowDialog();
        if (res.GetValueOrDefault() && buf.SelectedValue >= 0L)
        {
            window.CommandManager.Commands.SetGrid.Exucecute(buf.SelectedValue);
        }
        return OperationResult.Cancel;
    }

    /// <summary>
    /// One parameter reports Message and any other count reports None, so the prompting
    /// zero-parameter form gives no entry.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                return CommandEntryType.Message;
            case 0:
                return CommandEntryType.None;
            default:
                break;
        }
        return CommandEntryType.None;
    }
    public override string ToString()
    {
        return "SetGrid";
    }
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
/// <summary>
/// Swaps symbols held in temporary data for one of their alternate symbols, chosen by library path.
/// </summary>
internal sealed class ReplaceAlternateSymbolCommand :
OperationCommand
{

    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                {
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string path))
                    {
                        return ReplaceAlternateSymbol
                        (window, path, mgr);
                    }
                    else
                    {
                        return OperationResult.Cancel;
                    }
                }
            default:
                break;
        }
        return OperationResult.Cancel;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                {
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string path))
                    {
                        window.CommandManager.Commands.SetCreatingSymbolAlternate.Exucecute(path);
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            default:
                break;
        }
        return false;
    }
    /// <summary>
    /// The while loop runs at most once because of the closing break, so it acts as a null check.
    /// Without temp data nothing happens: no connection update, no refresh, and the method returns
    /// Cancel.
    /// </summary>
    public OperationResult ReplaceAlternateSymbol(IDataCore window, string path, DetailCommandModeManager mgr)
    {
        var tempData = window.TempDataManager;
        while (tempData is not null)
        {
            try
            {
                var attributeSetting = window.SchematicEnvironment.GetModeSetting(ItemType.AttributeItem);
                // Symbols are matched by Header.Path2ID rather than by raw path text, so any
                // alternate whose path maps to the same ID counts as a match.
                var id = Header.Path2ID(path);
                // ToArray takes a snapshot because the Remove and Add calls below change
                // tempData.Objects while it is being walked.
                foreach (var _s in tempData.Objects.GetObjects<Symbol>().ToArray())
                {
                    foreach (var _sa in _s.GetAlternateSymbols())
                    {
                        if (Header.Path2ID(_sa.Path) == id)
                        {
                            // The alternate's angle is reset against the symbol's shared mirror
                            // angle type, then it is moved to the symbol's position. It also
                            // receives a freshly generated InstanceID rather than the old one.
                            _sa.RepairAngle(PointL.Empty, _s.SharedMirrorAngleType);

                            _sa.Move(_s.PointX, _s.PointY);
                            _sa.InstanceID = Renrano.Data.Web.AbstractHeader.GenerateNewId();

                            // When group-and-gate data exists, the parent library comes from its
                            // Type2 and the inner attributes follow from it. Otherwise each
                            // attribute is copied over by name, value, visibility and QID.
                            var groupAndGate = _s.GetSymbolGroupAndGate();
                            if (groupAndGate is not null)
                            {
                                _sa.SetParentLibrary(groupAndGate.Type2, false);
                                _sa.SetParentLibraryToInnerAttributes(attributeSetting);
                            }
                            else
                            {
                                foreach (var _at in _s.Attributes)
                                {
                                    _sa.SetSymbolHasAttribute(_at.Name, _at.Value, _at.Visible, _at.QID);
                                }

                                // AlternateAxisSymbolPath always points at the first symbol in a
                                // chain. Example: A replaced by B gives B the path of A; replacing
                                // B by C then copies A's path forward instead of B's.
                                if (_s.AlternateAxisSymbolPath.IsEmpty())
                                {
                                    _sa.AlternateAxisSymbolPath = _s.Path;
                                }
                                else
                                {
                                    _sa.AlternateAxisSymbolPath = _s.AlternateAxisSymbolPath;
                                }
                            }

                            // The replacement takes over the old symbol's ID, and the old symbol
                            // is removed before the new one is added under that ID. The break
                            // stops after the first matching alternate for each symbol.
                            _sa.UnsafeSetID(_s.ID);
                            tempData.Objects.Remove(_s.ID);
                            tempData.Objects.Add(_sa);
                            break;
                        }
                    }
                }
            }
            catch
            {
                Renrano.Utility.Debug.Setting.Break();
            }
            // After the swaps, temporary connection lines are rebuilt, a property-changed
            // notification is raised on the mode and the view is refreshed.
            new UpdateConnectionLineCommand().UpdateTempConnectionLines(window);
            window.SchematicEnvironment.Mode.OnPropertyChanged("Item_Unit_20220603");
            ViewRefreshCommand.GetInstance().Execute(window);
            break;
        }
        return OperationResult.Cancel;
    }

    /// <summary>
    /// Reports None for every parameter count.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        _ = anal.Parameters.Count;
        return CommandEntryType.None;
    }
    public override string ToString()
    {
        return "SetCreatingSymbolAlternate";
    }
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
/// <summary>
/// Turns the schematic net-colour display (VisibleNetColorSch) on or off in the project design
/// settings.
/// </summary>
internal sealed class SetNetColorVisibilityCommand : OperationCommand
{

    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                {
                    // The single parameter must convert to bool; anything else cancels.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool visible))
                    {
                        return SetNetColorVisibility
                        (window, visible, mgr);
                    }
                    else
                    {
                        return OperationResult.Cancel;
                    }
                }
            default:
                break;
        }
        return OperationResult.Cancel;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                {
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool visible))
                    {
                        window.CommandManager.Commands.SetIsApplyingNetColor.Exucecute(visible);
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            default:
                break;
        }
        return false;
    }
    /// <summary>
    /// A null sender, or a sender with no ParentProject, changes nothing and skips the refresh.
    /// Cancel is returned in either case, even after a successful change.
    /// </summary>
    public OperationResult SetNetColorVisibility(IDataCore sender, bool newColor, DetailCommandModeManager mgr)
    {
        ProjectEnvironment projectEnvironment = null;
        if (sender is not null && sender.ParentProject is { } project)
        {
            projectEnvironment = project.ProjectEnvironment;
        }
        if (projectEnvironment is not null)
        {
            projectEnvironment.ProjectDesignSetting.VisibleNetColorSch = newColor;
            sender.CommandManager.Commands.Refresh.Exucecute();
        }
        return OperationResult.Cancel;
    }

    /// <summary>
    /// Reports None for every parameter count.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        _ = anal.Parameters.Count;
        return CommandEntryType.None;
    }
    public override string ToString()
    {
        return "SetIsApplyingNetColor";
    }
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
