/*
 * Takes one string argument and sets it as the reference of the selected object, either per
 * selected ID or through a command that acts on the whole selection. Execute converts the single
 * parameter and passes it to ApplyReferenceToSelected. That method reads the selection from
 * TempDataManager and accepts exactly one selected ID. It runs SetReference inside a multi-entry
 * section and then refreshes. ExecuteAtUnitConsideration skips the selection check and passes the
 * string to SetSelectedObjectsReference. Every path through Execute returns CONTINUOUS, so only
 * ExecuteAtUnitConsideration's bool tells the caller whether the argument was taken.
 */
using System;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Resources;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// SET REFERENCEコマンドに対するクラスを表します。
/// </summary>
internal sealed class SetReferenceCommand2 : OperationCommand
{
    /// <summary>
    /// Any parameter count other than one, or a failed conversion, falls through to CONTINUOUS
    /// without touching the selection.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int argsCount = anal.Parameters.Count;

        switch (argsCount)
        {
            case 1:
                if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string str2))
                {
                    return ApplyReferenceToSelected(window, str2, mgr);
                }
                break;
        }

        return OperationResult.CONTINUOUS;
    }

    /// <summary>
    /// Returns true only when exactly one parameter converts to a string. Unlike
    /// ApplyReferenceToSelected, it does not check the selection count.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int argsCount = anal.Parameters.Count;

        switch (argsCount)
        {
            case 1:
                if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string str2))
                {
                    window.CommandManager.Commands.SetSelectedObjectsReference.Exucecute(str2);
                    return true;
                }
                break;
        }

        return false;
    }

    public OperationResult ApplyReferenceToSelected(IPCBDataCore window, string itemName, DetailCommandModeManager mgr)
    {
        int selectionCount = window.TempDataManager.SelectedIDs.Count;
        if (selectionCount <= 0)
            return OperationResult.CONTINUOUS;

        // A count of 2 or more shows the just-one-item message and changes nothing. For example,
        // three selected IDs stop here, so the loop below only ever sees a single ID.
        int countOver2 = 2;
        if (selectionCount >= countOver2)
        {
            MessageDialog.Show(Renrano_.Message(Message.Message0005PleaseSelectJustOneItem));
            return OperationResult.CONTINUOUS;
        }

        // SetReference runs inside the section, and Refresh runs only after the section has been
        // disposed.
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            foreach (int target in window.TempDataManager.SelectedIDs)
            {
                window.CommandManager.Commands.SetReference.Exucecute(target, itemName);
            }
        }

        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.CONTINUOUS;
    }

    /// <summary>
    /// ESSENTIAL only for exactly one parameter; zero, two or more parameters give INVALID.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            default:
                return CommandEntryType.INVALID;

            case 1:
                return CommandEntryType.ESSENTIAL;
        }
    }

    public override String ToString() => StringTable.GetString(55526);

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
