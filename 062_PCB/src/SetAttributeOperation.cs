/*
 * Assigns an attribute string to every selected object and then updates the attribute text objects
 * that match it. ApplyAttribute sets the attribute for each selected ID inside one multi-entry
 * section, recording visibility and SharedText from each object it can look up. GetAttributeTextId
 * then finds the text objects for that attribute, but only when editing a footprint. Each of those
 * text objects receives the recorded visibility and text. ExecuteAtUnitConsideration skips all of
 * this and forwards the string to a command that acts on the whole selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Utility;

internal sealed class SetAttributeOperation : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                {
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                                                                out string s1))
                    {
                        return ApplyAttribute(window,
                                              s1,
                                              mgr);
                    }

                    return OperationResult.Error;
                }

            default:
                return OperationResult.Error;
        }
    }

    private static IEnumerable<int> GetAttributeTextId(IPCBDataCore sc, string text)
    {
        // Outside footprint editing, an empty list is returned, so ApplyAttribute updates no text
        // objects.
        if (((IPCBDataCoreInfo)sc).EditType != EditType.FootPrint)
        {
            return new List<int>();
        }

        // Distinct removes repeated IDs that GetAttributeTextIds may yield for the same text.
        int[] result_id = sc.DataManager.Objects
                            .GetAttributeTextIds(text)
                            .Distinct()
                            .ToArray();

        // If any matching text object is not in the current selection, a general message event is
        // raised. Those IDs are still returned and updated afterwards.
        if (result_id.Any(t => !sc.TempDataManager.SelectedIDs.Contains(t)))
        {
            sc.RaiseGeneralNormalEvent(Renrano_.Message((LanguageMessages.Message)1182));
        }

        return result_id.Distinct()
                        .ToArray();
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window,
                                                    CommandAnalyzer anal,
                                                    DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                {
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                                                                out string s1))
                    {
                        window.CommandManager.Commands.
                               SetSelectedObjectsAttribute.
                               Exucecute(s1);

                        return true;
                    }

                    return false;
                }

            default:
                return false;
        }
    }

    public OperationResult ApplyAttribute(IPCBDataCore window, string text, DetailCommandModeManager mgr)
    {
        int count = window.TempDataManager.SelectedIDs.Count;

        if (count == 0)
        {
            return OperationResult.Error;
        }

        int[] selectedIDs;

        using (window.CreateSection_SheetMultiEntryCommand())
        {
            // These locals carry values out of the loop. commonIsSet records whether at least one
            // selected ID resolved to an object.
            bool commonVisible = false;
            string commonText = string.Empty;
            bool commonIsSet = false;

            selectedIDs = window.TempDataManager.SelectedIDs.ToArray();

            foreach (int id in selectedIDs)
            {
                window.CommandManager.Commands.SetAttribute.Exucecute(id,
                                                                      text);

                // The object is read after its SetAttribute call, so visibility and SharedText
                // reflect its state after the assignment.
                AbstractData d = window.DataManager.Objects[id];

                // IDs that resolve to null are skipped and leave the recorded values unchanged.
                if (d != null)
                {
                    // Each resolved object overwrites the previous values, so the last one found
                    // wins. For example, if IDs 5 and 9 both resolve, the text objects get object
                    // 9's visibility and text.
                    commonVisible = d.GetAttributeVisible();
                    commonText = d.SharedText;
                    commonIsSet = true;
                }
            }

            // If no selected ID resolved, the matching text objects are left untouched.
            if (commonIsSet)
            {
                // The lookup and updates run inside the same section, so the visibility and text
                // changes are grouped with the attribute changes.
                IEnumerable<int> textids = GetAttributeTextId(window, text);

                foreach (int id in textids)
                {
                    window.CommandManager.Commands.SetVisible.Exucecute(id,
                                                                        commonVisible);

                    window.CommandManager.Commands.SetText.Exucecute(id,
                                                                     commonText);
                }
            }
        }

        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.Error;
    }

    public override CommandEntryType
        IsEntryCatetaker(IPCBDataCore window,
                         CommandAnalyzer anal,
                         DetailCommandModeManager mgr)
    {
        // The one-parameter form reports SheetMultiEntry instead of Entry, matching the
        // multi-entry section ApplyAttribute opens.
        return anal.Parameters.Count == 1
                   ? CommandEntryType.SheetMultiEntry
                   : CommandEntryType.NonEntry;
    }

    public override string ToString()
    {
        return StringTable.GetString(54109);
    }

    public override bool IsEnable(IPCBDataCore window,
                                  CommandAnalyzer anal,
                                  DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
