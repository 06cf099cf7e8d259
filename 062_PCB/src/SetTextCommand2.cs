/*
 * Sets the text of selected objects from a single command parameter. Execute converts the
 * parameter to a string and passes it to ApplyText. ApplyText cancels on an empty selection, and
 * outside footprint editing it blocks a multi-selection that contains a reference shared
 * attribute. Otherwise it runs one SetText per target id inside a single multi-entry section and
 * then refreshes. In footprint editing the targets also include every attribute text that shares a
 * name with a selected attribute. ExecuteAtUnitConsideration skips these checks and passes the
 * string straight to SetSelectedObjectsText.
 */
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using System.Linq;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using System;
using Message = System.LM.Message;

/// <summary>
/// テキストを設定するコマンド
/// </summary>
internal sealed class SetTextCommand2 : OperationCommand
{
    #region メンバ

    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only exactly one parameter is handled; any other count, including zero, cancels without
        // touching the data.
        switch (anal.Parameters.Count)
        {
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string txt))
                {
                    return OperationResult.Cancel;
                }
                return ApplyText(window, txt, mgr);
        }
        return OperationResult.Cancel;
    }

    /// <summary>
    /// Returns false when the count is not one or the conversion fails, so the caller can tell that
    /// nothing ran.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string txt))
                {
                    window.CommandManager.Commands.SetSelectedObjectsText.Exucecute(txt);
                    return true;
                }
                break;
        }
        return false;
    }

    public OperationResult ApplyText(IPCBDataCore window, string txt, DetailCommandModeManager mgr)
    {
        // An empty selection cancels before any section is opened.
        if (window.TempDataManager.SelectedIDs.Count == default)
        {
            return OperationResult.Cancel;
        }

        // The reference check runs only for two or more selected objects and only outside
        // footprint editing, so a single selected reference text can still be set. The whole
        // selection is scanned before any change, so a rejected command leaves every object
        // untouched.
        if (window.TempDataManager.SelectedIDs.Count >= 2)
        {
            if (window.EditType != EditType.FootPrint)
            {
                foreach (var id in window.TempDataManager.SelectedIDs)
                {
                    if (window.TempDataManager.SelectedObjects[id].SharedAttribute == DefinitionedAttribute.Reference.ToString())
                    {
                        MessageDialog.Show(Renrano_.Message(Message.An_operation_cannot_be_performed_on_a_shared_attribute_text_that_already_contains_reference));
                        return OperationResult.Cancel;
                    }
                }
            }
        }

        // Every SetText call runs inside this one section, and the using closes it before Refresh
        // runs.
        using (var block = window.CreateSection_SheetMultiEntryCommand())
        {
            // UIが使用したattributesを対象に含めるMethod
            int[] targetIds(IPCBDataCore p)
            {
                if (p.EditType == EditType.FootPrint)
                {
                    // Example: the selection is {5, 7}, 7 is an attribute text named N, and
                    // GetAttributeTextIds(N) yields {7, 12}. Then ids is {7, 12}; 12 is not
                    // selected, so the notice event fires, and the result is {5, 7, 12}.
                    var ids = p.TempDataManager.SelectedObjects.AttributeIDs // AttributeText
                        .Select(id => p.TempDataManager.SelectedObjects[id])
                        .Select(obj => obj.SharedAttribute)                  // AttributeName
                        .Distinct()
                        .ToArray()                                           // fix unique name
                        .SelectMany(name => p.DataManager.Objects.GetAttributeTextIds(name))
                        .Distinct()
                        .ToArray();
                    // The notice is raised only when the expansion adds ids that are not already
                    // selected.
                    if (ids.Any(id => !p.TempDataManager.SelectedIDs.Contains(id)))
                    {
                        p.RaiseGeneralNormalEvent(Renrano_.Message(Message.The_attribute_text_of_an_outside_footprint_has_been_added_due_to_topological_constraints));
                    }
                    return p.TempDataManager.SelectedIDs.Concat(ids).Distinct().ToArray();
                }
                else
                {
                    return p.TempDataManager.SelectedIDs.ToArray();
                }
            }

            foreach (var id in targetIds(window))
            {
                window.CommandManager.Commands.SetText.Exucecute(id, txt);
            }
        }
        window.CommandManager.Commands.Refresh.Exucecute();
        // Returns Cancel even after the text has been applied, like every other path in this
        // method.
        return OperationResult.Cancel;
    }
    #endregion

    /// <summary>
    /// Exactly one parameter means the value is already supplied and is reported as Unnecessary;
    /// any other count reports Definitives.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 1)
        {
            return CommandEntryType.Unnecessary;
        }
        return CommandEntryType.Definitives;
    }

    public override string ToString()
    {
        return "Set Selected Text";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
