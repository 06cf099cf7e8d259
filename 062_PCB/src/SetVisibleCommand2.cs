/*
 * Shows or hides selected objects from one boolean parameter. Execute converts the parameter and
 * passes it to ApplyVisible. ApplyVisible cancels on an empty selection; otherwise it runs
 * SetVisible for each target id inside one multi-entry section and then refreshes. In footprint
 * editing the targets are the selection plus every attribute text sharing a name with a selected
 * attribute. In other modes the targets are the matching attribute texts inside the parent
 * footprints of the selected attributes. ExecuteAtUnitConsideration bypasses this and calls
 * SetSelectedObjectsVisible directly.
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
using System.Collections.Generic;
using Renrano.Type;
using System;
using Message = System.LM.Message;

/// <summary>
/// 表示・非表示をまとめて設定するコマンド
/// </summary>
internal sealed class SetVisibleCommand2 : OperationCommand
{
    #region メンバ
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only a single parameter that converts to bool is applied; everything else cancels.
        switch (anal.Parameters.Count)
        {
            case 1:
                if(!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool val))
                {
                    return OperationResult.Cancel;
                }
                return ApplyVisible(window, val, mgr);
        }
        return OperationResult.Cancel;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                // Passes the flag to SetSelectedObjectsVisible without ApplyVisible's target
                // expansion, and returns false when nothing ran.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool val))
                {
                    window.CommandManager.Commands.SetSelectedObjectsVisible.Exucecute(val);
                    return true;
                }
                break;
        }
        return false;
    }

    public OperationResult ApplyVisible(IPCBDataCore p, bool x, DetailCommandModeManager y)
    {
        // An empty selection cancels before a section is opened.
        if (p.TempDataManager.SelectedIDs.Count == default)
        {
            return OperationResult.Cancel;
        }

        using (var block = p.CreateSection_SheetMultiEntryCommand())
        {
            // UIが使用したattributesを対象に含めるMethod
            int[] targetIds(IPCBDataCore p)
            {
                if (p.EditType == EditType.FootPrint)
                {
                    // Example: the selection is {5, 7}, 7 is an attribute text named N, and
                    // GetAttributeTextIds(N) gives {7, 12}. The notice fires because 12 is not
                    // selected, and the targets are {5, 7, 12}.
                    var ids = p.TempDataManager.SelectedObjects.AttributeIDs // AttributeText
                        .Select(id => p.TempDataManager.SelectedObjects[id])
                        .Select(obj => obj.SharedAttribute)                  // AttributeName
                        .Distinct()
                        .ToArray()                                           // fix unique name
                        .SelectMany(name => p.DataManager.Objects.GetAttributeTextIds(name))
                        .Distinct()
                        .ToArray();
                    if (ids.Any(id => !p.TempDataManager.SelectedIDs.Contains(id)))
                    {
                        p.RaiseGeneralNormalEvent(Renrano_.Message(Message.The_attribute_text_of_an_outside_footprint_has_been_added_due_to_topological_constraints));
                    }
                    return p.TempDataManager.SelectedIDs.Concat(ids).Distinct().ToArray();
                }
                else
                {
                    // Outside footprint editing, only selected attribute objects drive the result.
                    // Each one's parent footprint contributes its inner attribute texts with the
                    // same shared attribute name; an attribute without a parent footprint
                    // contributes nothing. Selected ids not reached this way are not in the
                    // returned list.
                    var objs = p.TempDataManager.SelectedObjects.AttributeIDs
                        .Select(id => p.TempDataManager.SelectedObjects[id])
                        .ToArray();
                    // The set drops texts reached through more than one selected attribute, so
                    // SetVisible runs once per text.
                    var texts = new HashSet<AbstractData>();
                    foreach (var obj in objs)
                    {
                        var fp = obj.GetParentFootPrint();
                        if (fp is not null)
                        {
                            texts.AddRange(fp.GetInnerAttributeTexts(obj.SharedAttribute));
                        }
                    }
                    return texts.Select(t => t.ID).ToArray();
                }
            }

            // Every visibility change is made inside the one section, which closes before Refresh.
            foreach (var id in targetIds(p))
            {
                p.CommandManager.Commands.SetVisible.Exucecute(id, x);
            }
        }

        p.CommandManager.Commands.Refresh.Exucecute();
        // Returns Cancel even after visibility has been changed.
        return OperationResult.Cancel;
    }
    #endregion
    /// <summary>
    /// One parameter reports Unnecessary; any other count reports Definitives.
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
        return "Set Selected Visible";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)=> !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
