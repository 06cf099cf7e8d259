/*
 * Reassigns footprint reference designators. The no-parameter form and the one-parameter form open
 * the annotate-reference dialog. The no-parameter form targets only the selection when any symbol
 * is selected. The dialog's choices are re-issued as the eight-parameter form. That form filters
 * footprints by annotation flag, by selection, by layer and by reference header, and sorts them by
 * direction within the tolerance ranges. It generates a unique reference for each, stacks all the
 * SetReference commands and runs them together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using static Renrano.Interface.RenranoModule;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility.Builder;
using Renrano.Utility.Collection;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Reference;
using Renrano.Utility.Type;
using Renrano.Type;
using System.Windows;

namespace Renrano.Command.PCB.DetailCommand
{
/// <summary>
/// AnnotateReferenceCommandの概要の説明です
/// </summary>
internal sealed class AnnotateReferenceCommand : OperationCommand
{
/// <summary>
/// These layer values are matched against a footprint's SharedLayer when TOP or BOTTOM filtering is
/// requested.
/// </summary>
private const int TopLayerNumber = 1;
private const int BottomLayerNumber = 255;

public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal,DetailCommandModeManager mgr)
{
        switch (anal.Parameters.Count)
        {
        case 0:
                return AnnotateReferenceFromSelection(window, mgr);
        case 1:
        {
                // A single boolean says whether only selected footprints are targeted. If
                // conversion fails, the command completes without opening the dialog.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool isTargetSelectedLibrary))
                {
                        return OperationResult.Completed;
                }
                return ShowAnnotateReferenceDialog(window, isTargetSelectedLibrary, mgr);
        }
        case 8:
        {
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool isTargetSelectedLibrary, out int referenceStartIndex, out int incrementValue, out AnnotateReferenceDirection annotateReferenceDirection, out string assignedReference, out AnnotateReferenceLayerDirection annotateReferenceLayerDirection, out long rangeX, out long rangeY))
                {
                        return OperationResult.Completed;
                }
                return AnnotateReferenceWithOptions(window, isTargetSelectedLibrary, referenceStartIndex, incrementValue, annotateReferenceDirection, assignedReference, annotateReferenceLayerDirection, rangeX, rangeY, mgr);
        }
        default:
                return OperationResult.Completed;
        }
}

public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
{
        switch (anal.Parameters.Count)
        {
        case 0:
        {
                window.CommandManager.Commands.AnnotateReference.Exucecute();
                return true;
        }
        case 1:
        {
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool isTargetSelectedLibrary))
                {
                        return false;
                }

                window.CommandManager.Commands.AnnotateReference.Exucecute(isTargetSelectedLibrary);
                return true;
        }
        case 8:
        {
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool isTargetSelectedLibrary, out int referenceStartIndex, out int incrementValue, out AnnotateReferenceDirection annotateReferenceDirection, out string assignedReference, out AnnotateReferenceLayerDirection annotateReferenceLayerDirection, out long rangeX, out long rangeY))
                {
                        return false;
                }

                window.CommandManager.Commands.AnnotateReference.Exucecute(isTargetSelectedLibrary, referenceStartIndex, incrementValue, annotateReferenceDirection, assignedReference, annotateReferenceLayerDirection, rangeX, rangeY);
                return true;
        }
        default:
                return false;
        }
}

public OperationResult AnnotateReferenceFromSelection(IPCBDataCore curCore, DetailCommandModeManager mgr)
{
        // The dialog starts in selected-only mode whenever at least one symbol is selected.
        return ShowAnnotateReferenceDialog(curCore, curCore.TempDataManager.SelectedObjects.SymbolIDs.Count() > 0, mgr);
}

public OperationResult ShowAnnotateReferenceDialog(IPCBDataCore curCore, bool isTargetSelectedLibrary, DetailCommandModeManager commandModeManager)
{
        IAnnotateReferenceDialog arDialog = UIDialog.CreateAnnotateReferenceDialog(curCore, isTargetSelectedLibrary);
        // Nothing happens unless the dialog returns true. A cancelled or unset result skips the
        // annotation.
        if (arDialog.ShowDialog() == true)
        {
                // The eight dialog values are re-issued through the command manager, which reaches
                // the eight-parameter branch of Execute.
                curCore.CommandManager.Commands.AnnotateReference.Exucecute(arDialog.IsTargetSelectedLibrary, arDialog.ReferenceStartIndex, arDialog.IncrementValue, arDialog.AnnotateReferenceDirection, arDialog.AssignedReference, arDialog.AnnotateReferenceLayerDirection, arDialog.RangeX, arDialog.RangeY);
        }
        return OperationResult.Completed;
}

public OperationResult AnnotateReferenceWithOptions(IPCBDataCore curCore, bool isTargetSelectedLibrary, int referenceStartIndex, int incrementValue, AnnotateReferenceDirection annotateReferenceDirection, string assignedReference, AnnotateReferenceLayerDirection annotateReferenceLayerDirection, long rangeX, long rangeY, DetailCommandModeManager commandModeManager)
{
        List<FootPrint> footPrintList = new List<FootPrint>();
        FootPrint fp;

        Func<FootPrint, bool> footPrintFunc;
        // Footprints flagged IsUnAnnotateReference are always excluded. In selected-only mode, a
        // footprint must also be one of the selected keys.
        if (isTargetSelectedLibrary)
        {
                footPrintFunc = p => !p.IsUnAnnotateReference && curCore.TempDataManager.SelectedObjects.Keys.Contains(p.ID);
        }
        else
        {
                footPrintFunc = p => !p.IsUnAnnotateReference;
        }

        MaximalAreaBuilder maximalBuilder = new MaximalAreaBuilder();

        foreach (int key in curCore.DataManager.Objects.SymbolIDs)
        {
                fp = curCore.DataManager.Objects[key] as FootPrint;
                if (footPrintFunc(fp))
                {
                        // Layer directions are compared by their names. Any direction other than
                        // TOP or BOTTOM applies no layer filter.
                        if (annotateReferenceLayerDirection.ToString().Equals(AnnotateReferenceLayerDirection.TOP.ToString()))
                        {
                                if (!fp.SharedLayer.Equals(TopLayerNumber))
                                {
                                        continue;
                                }
                        }
                        else if (annotateReferenceLayerDirection.ToString().Equals(AnnotateReferenceLayerDirection.BOTTOM.ToString()))
                        {
                                if (!fp.SharedLayer.Equals(BottomLayerNumber))
                                {
                                        continue;
                                }
                        }

                        // An empty assignedReference disables this filter. Otherwise, only
                        // footprints whose reference header equals it are kept.
                        if (!string.IsNullOrEmpty(assignedReference) && !assignedReference.Equals(StringConverter.Instance.GetReferenceHeader(fp.SharedReference)))
                        {
                                continue;
                        }
                        footPrintList.Add(fp);
                        // The area of each kept footprint grows one bounding rectangle, which the
                        // comparer later uses as the overall extent.
                        maximalBuilder.AddArea(fp.GetArea());
                }
        }

        PointL rangeToleranceXY = new PointL(rangeX, rangeY);
        RectangleL allRect = maximalBuilder.Build();

        ICommandStacker commandStacker = curCore.CommandManager.GetCommandStacker();

        // The comparer orders footprints by the chosen direction. It uses each footprint's area
        // including assembly, its layer, the overall rectangle and the X/Y tolerance.
        AnnotateReferenceDirectionComparer<FootPrint> annotateReferenceDirectionComparer = new AnnotateReferenceDirectionComparer<FootPrint>(annotateReferenceDirection, (e) => e.GetAreaAllAssemlbyArea(), annotateReferenceLayerDirection, e => e.SharedLayer, allRect, rangeToleranceXY);

        footPrintList.Sort(annotateReferenceDirectionComparer);
        int[] footPrintIndexList = footPrintList.Select(p => p.ID).ToArray();

        // The taken set holds only the references of footprints outside the renumber list. The old
        // references of the renumbered footprints are therefore free to be reused. Duplicate
        // references collapse into one set entry.
        HashSet<string> copiedCommittedReferenceSet = curCore.DataManager.Objects.FootPrints.Where(p => !footPrintIndexList.Contains(p.ID)).Select(p => p.SharedReference).ToHashSet();

        foreach (var item in footPrintList)
        {
                // A generator is built for each footprint over the current set, and the
                // footprint's existing reference is passed in along with the start index and
                // increment.
                string newRef = new UniqueReferenceGenerator(copiedCommittedReferenceSet).GetUniqeReferenceForUpdateReference(item.Reference, referenceStartIndex, incrementValue);
                // Commands are only queued at this point; no reference changes until Do runs.
                commandStacker.Add(curCore.CommandManager.Commands.SetReference.GetCommandString(item.ID, newRef, true));
                // Adding each new reference to the set stops later footprints in the loop from
                // receiving the same value.
                copiedCommittedReferenceSet.Add(newRef);
        }

        // All queued reference changes run together through the stacker.
        commandStacker.Do();
        curCore.CommandManager.Commands.Refresh.Exucecute();
        // The completion message appears even when no footprint matched the filters.
        UIDialog.MessageDialog_Show(LanguageMessages.GetResource(LanguageMessages.Message.MessageAnnotateReferenceCompleted), MessageDialog_CaptionType.Information, MessageBoxButton.OK);
        return OperationResult.Completed;
}

/// <summary>
/// 新しいベースのコマンドを作った時の履歴に保存する内容を返します
/// </summary>
public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
{
        // Every parameter count is recorded as a history entry.
        switch (anal.Parameters.Count)
        {
        case 0:
        case 1:
        case 8:
                return CommandEntryType.IsEntry;
        default:
                return CommandEntryType.IsEntry;
        }
}

/// <summary>
/// コマンド内容を返します
/// </summary>
public override string ToString()
{
        return "AnnotateReference";
}

public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal,DetailCommandModeManager mgr)
{
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
}


/// <summary>
/// 十分なアプリケーションライセンスを持っているか
/// </summary>
public override LimitStateType LimitLevel
{
        get { return LimitStateType.ViewerLimit; }
}
}
}
