/*
 * Sets the checked state of a checkable object chosen by id. Execute requires exactly two
 * parameters, converting to an int id and a bool, and calls ApplyCheckState.
 * ExecuteAtUnitConsideration forwards the pair to SetIsChecked. Apply memorizes the object, plus
 * every other radio button in its group when it is a radio button, before calling SetCheckState
 * and refreshing the view.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System.Linq;

internal sealed class RadioButtonCheckCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return anal.Parameters.Count switch
        {
            2 when ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out bool isChecked) => ApplyCheckState(window, id, isChecked, mgr),
            _ => OperationResult.Failed,
        };
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count != 2 || !ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out bool isChecked))
            return false;
        window.CommandManager.Commands.SetIsChecked.Exucecute(id, isChecked);
        return true;
    }

    public OperationResult ApplyCheckState(IDataCore window, int id, bool isChecked, DetailCommandModeManager mgr)
    {
        if (!window.DataManager.AllObjectsContainsKey(id))
            return OperationResult.Failed;
        var obj = window.DataManager.AllObjectsGetObject(id);
        // The object must implement ICheckableObject; any other object returns Failed without
        // being memorized.
        var checkableObj = obj as ICheckableObject;
        if (checkableObj == null) return OperationResult.Failed;
        // For a radio button, each other button in the window that shares its GroupName is
        // memorized first. Any state SetCheckState changes on them is therefore covered by the
        // history too. Buttons in other groups are not touched.
        if (checkableObj is RadioButton radioButton)
            foreach (var rb in RadioButton.AllRadioButtons(window).Where((a) => a != radioButton && a.GroupName == radioButton.GroupName))
                rb.BeginMemorizing(window, window.History);
        // The target itself is memorized last, just before its state is set.
        obj.BeginMemorizing(window, window.History);
        checkableObj.SetCheckState(isChecked);
        ViewRefreshCommand.GetInstance().Execute(window);
        return OperationResult.Succeeded;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Reports ExecutableOnly whenever exactly two parameters are present, without checking
        // that they convert. Any other count, such as one or three, is Unusable.
        return anal.Parameters.Count switch
        {
            2 => CommandEntryType.ExecutableOnly,
            _ => CommandEntryType.Unusable,
        };
    }

    public override string ToString()
    {
        return "CheckBoxSetIsChecked";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
