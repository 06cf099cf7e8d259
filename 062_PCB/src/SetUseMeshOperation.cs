/*
 * Turns the mesh setting on or off for the selected objects. Execute parses one boolean and calls
 * ApplyUseMesh. That method issues SetUseMesh for each selected ID inside one multi-entry section,
 * then refreshes once. ExecuteAtUnitConsideration forwards the boolean to
 * SetSelectedObjectsUseMesh.
 */
using Renrano.Utility;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Data.PCB;
using Renrano.Data.Memento;
using Renrano.Command.PCB.Operation;
using Renrano.Utility.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Command.PCB.CommandMode;
using Renrano.Utility.Const;

internal sealed class SetUseMeshOperation : OperationCommand
{
    #region Overrides of DetailCommandOperation² 

    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // One boolean parameter is required, and any other count is rejected before conversion.
        if (anal.Parameters.Count != 1)
            return OperationResult.Error_COMMAND;

        if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool flag))
            return OperationResult.Error_COMMAND;

        return ApplyUseMesh(window, flag, mgr);
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count != 1)//カレントデータ単位で指定された場合
            return false;

        if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool flag))
            return false;

        window.CommandManager.Commands.SetSelectedObjectsUseMesh.Exucecute(flag);
        return true;
    }

    public OperationResult ApplyUseMesh(IPCBDataCore window, bool x, DetailCommandModeManager mgr)
    {
        int count = window.TempDataManager.SelectedIDs.Count;
        // An empty selection returns Error_NOOP, and no section or refresh is started.
        if(count == 0)
            return OperationResult.Error_NOOP;

        using (window.CreateSection_SheetMultiEntryCommand())
        {
            // IDs are not filtered by object type or by current value here, so every selected ID
            // is passed to SetUseMesh. The selection is iterated directly rather than copied.
            foreach (int id in window.TempDataManager.SelectedIDs)
            {
                window.CommandManager.Commands.SetUseMesh.Exucecute(id, x);
            }
        }

        // Refresh runs once, after the section has been disposed.
        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // AllProhibition is returned for every input, whatever the parameters are.
        return CommandEntryType.AllProhibition;
    }

    public override string ToString()
    {
        return "PCBSettingUseMesh";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;

    #endregion
}
