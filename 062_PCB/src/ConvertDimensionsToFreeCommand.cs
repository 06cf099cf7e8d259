/*
 * Converts selected dimensions into targetless copies and removes the originals, all inside one
 * sheet multi-entry section. Execute runs the conversion only when the command has no parameters.
 * ExecuteAtUnitConsideration sends that same parameterless case to the window's
 * ReplaceSelectedDimensionToFreeDimension command instead. The conversion reads the selection and
 * then clears it. It hands each new object to FixTempObjectsCommand.FixObject, then deletes the
 * converted originals by ID and reports their count.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Resources;
using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using static System.LM;
using Message = System.LM.Message;

/// <summary>選択した寸法を非紐付け化する</summary>
internal sealed class ConvertDimensionsToFreeCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        { return ConvertDimensionsToFree(window, mgr); }
        return OperationResult.Exit;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.ReplaceSelectedDimensionToFreeDimension.Exucecute();
                return true;
            default: return false;
        }
    }

    /// <summary>選択した寸法を非紐付け化する (コマンド : /pd)</summary>
    public OperationResult ConvertDimensionsToFree(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        // With nothing selected, the method returns before opening a section.
        if (window.TempDataManager.SelectedIDs.Any() == false)
        { return OperationResult.Exit; }

        using (window.CreateSection_SheetMultiEntryCommand())
        {
            // An empty normal message is raised first; the success message further down is raised
            // only when something was deleted.
            window.RaiseGeneralNormalEvent(string.Empty);
            // A set, so each converted dimension's ID is recorded once for the delete call and the
            // count.
            var effectDimensionIDs = new HashSet<int>();
            var fixtures = new List<AbstractData>();
            foreach (var item in window.TempDataManager.SelectedObjects.Objects)
            {
                var dimension = item as AbstractDimension;
                // Selected objects that are not dimensions are skipped and stay in the document.
                if (dimension == null) continue;

                var newDimensions = dimension.ToTargetlessDimension();
                // A dimension whose conversion returns nothing is neither replaced nor deleted;
                // e.g. three selected dimensions where one returns an empty result give a delete
                // of two IDs and a reported count of 2.
                if (newDimensions.Any())
                {
                    fixtures.AddRange(newDimensions);
                    effectDimensionIDs.Add(dimension.ID);
                }
            }
            // The selection is cleared only after the loop above has finished reading it, and
            // before the originals are deleted.
            window.TempDataManager.SelectedObjects.Clear();
            // New objects are fixed in the order they were collected, dimension by dimension.
            foreach (var item in fixtures) FixTempObjectsCommand.Instance.FixObject(window, -1, item);
            // The delete and the message are skipped when no dimension produced replacements.
            if (effectDimensionIDs.Any())
            {
                ((Renrano.Interface.Command.IPCBCommandsExpansion)window.CommandManager.Commands).DeleteObjects.Exucecute(true, effectDimensionIDs.ToArray());
                window.RaiseGeneralNormalEvent(Renrano_.Message(Message._1035_DeleteSelectedDimensionSuccess, effectDimensionIDs.Count));
            }
        }
        // Refresh runs after the section has been disposed, on both the converted and the no-op
        // path.
        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.Exit;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var c = anal.Parameters.Count;
        return CommandEntryType.ExceptionalOperation;
    }

    public override string ToString()
    { return StringTable.GetString(62372); }

    public override bool IsEnable(IPCBDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, DetailCommandModeManager mgr)
    { return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(); }

    public override ApplicationRole.LimitStateType LimitLevel
    { get { return ApplicationRole.LimitStateType.ViewerLimit; } }
}
