/*
 * Takes one boolean and sets whether each selected object refuses tear drops. Execute converts the
 * flag, and ApplyRefusingTearDrop runs SetRefusingTearDrop for every selected ID inside a
 * multi-entry section and then refreshes. ExecuteAtUnitConsideration passes the flag to
 * SetSelectedObjectsRefusingTearDrop instead. IsEntryCatetaker reports INVALID whatever the
 * parameter count.
 */
using System;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Resources;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// SET REFUSING_TEAR_DROPコマンドに対するクラスを表します。
/// </summary>
internal sealed class SetRefusingTearDropCommand2 : OperationCommand
{
    /// <summary>
    /// Anything other than one parameter that converts to bool returns CONTINUOUS without changing
    /// the selection.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int argsCount = anal.Parameters.Count;

        switch (argsCount)
        {
            case 1:
                if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool isRefuse))
                {
                    return ApplyRefusingTearDrop(window, isRefuse, mgr);
                }
                break;
        }

        return OperationResult.CONTINUOUS;
    }

    /// <summary>
    /// Returns true only when the single parameter parses as bool and the selection-wide command
    /// has been called.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int argsCount = anal.Parameters.Count;

        switch (argsCount)
        {
            case 1:
                if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool isRefuse))
                {
                    window.CommandManager.Commands.SetSelectedObjectsRefusingTearDrop.Exucecute(isRefuse);
                    return true;
                }
                break;
        }

        return false;
    }

    /// <summary>
    /// An empty selection returns before any section is opened. Otherwise every selected ID gets
    /// the same flag, and item type is not checked.
    /// </summary>
    public OperationResult ApplyRefusingTearDrop(IPCBDataCore window, bool isRefuse, DetailCommandModeManager mgr)
    {
        int selectionCount = window.TempDataManager.SelectedIDs.Count;
        if (selectionCount <= 0)
            return OperationResult.CONTINUOUS;

        // Each SetRefusingTearDrop call runs inside the section, and Refresh runs once after the
        // section is disposed.
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            foreach (int target in window.TempDataManager.SelectedIDs)
            {
                AbstractData targetData = window.DataManager.Objects[target];
                window.CommandManager.Commands.SetRefusingTearDrop.Exucecute(target, isRefuse);
            }
        }

        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.CONTINUOUS;
    }

    /// <summary>
    /// Returns INVALID regardless of the parameters, whereas the one-argument setters here return
    /// ESSENTIAL for their expected count.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return CommandEntryType.INVALID;
    }

    public override String ToString() => StringTable.GetString(55335);

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
