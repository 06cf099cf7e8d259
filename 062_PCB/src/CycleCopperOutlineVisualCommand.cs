/*
 * Changes how copper outlines are shown, then drops copper items that the new setting hides from
 * the set the user is working on. CycleCopperOutlineVisual runs only when the command has no
 * parameters. It advances PCBDesignSetting.IsCopperOutlineVisualType inside a section opened on
 * the data core. It then trims copper IDs from the moved-object set or from the selection, and
 * finally runs Refresh.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;
using System.Linq;

sealed class CycleCopperOutlineVisualCommand : OperationCommand
{
    /// <summary>
    /// Any parameter count other than zero does nothing and still reports Succeeded_NoMemento.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            return CycleCopperOutlineVisual(window, mgr);
        }
        return OperationResult.Succeeded_NoMemento;
    }

    /// <summary>
    /// With no parameters the work goes to the SwitchDrawOnlyCopperOutline command and true is
    /// returned; any other count returns false.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.
                    SwitchDrawOnlyCopperOutline.Exucecute();
                return true;
        }
        return false;
    }

    public OperationResult
        CycleCopperOutlineVisual(IPCBDataCore p, DetailCommandModeManager x)
    {
        // The setting change and every removal happen inside this section, which is disposed
        // before Refresh runs.
        using (var id = p.CreateSection_SheetMultiEntryCommand())
        {
            var ps = p.Environment.PCBDesignSetting;
            // The next value comes from the bit type of the current one: One gives StaticOnly, Two
            // gives AllHide and Three gives AllVisible. Any other bit type leaves the setting
            // unchanged.
            switch (ps.IsCopperOutlineVisualType.ToBitType())
            {
                case CopperOutLineVisualType.BitType.One:
                    ps.IsCopperOutlineVisualType = CopperOutLineVisualType.StaticOnly;
                    break;
                case CopperOutLineVisualType.BitType.Two:
                    ps.IsCopperOutlineVisualType = CopperOutLineVisualType.AllHide;
                    break;
                case CopperOutLineVisualType.BitType.Three:
                    ps.IsCopperOutlineVisualType = CopperOutLineVisualType.AllVisible;
                    break;
            }
            // During an object move the copper to trim is in the temporary object set; in every
            // other mode it is the current selection.
            if ((p.CommandManager.CurrentType).Equals(PCBDetailCmdExecuteType.MOVE_OBJECT))
            {
                // ToArray takes a snapshot first, so the Remove calls below do not change the
                // sequence being looped over.
                var as1 = p.TempDataManager.Objects.DynamicCopperIDs.ToArray();
                for (int i = 0; i < as1.Length; i++)
                {
                    var ap = as1[i];
                    // AllHide drops every copper ID, StaticOnly drops only non-static ones, and
                    // AllVisible keeps all. Example: with three moving coppers of which two are
                    // static, StaticOnly removes one and AllHide removes all three.
                    if (ps.IsCopperOutlineVisualType == CopperOutLineVisualType.AllHide)
                    {
                        p.TempDataManager.Objects.Remove(ap);
                    }
                    else if (ps.IsCopperOutlineVisualType == CopperOutLineVisualType.StaticOnly)
                    {
                        var ao = p.TempDataManager.Objects[ap];
                        // An ID with no object in the temporary set is skipped, so it stays in the
                        // set.
                        if (ao is null)
                            continue;
                        if (!ao.SharedIsStatic)
                            p.TempDataManager.Objects.Remove(ap);
                    }
                }
                // If nothing at all is left in the temporary set, for example after AllHide
                // removed the only moved objects, the Select command is run.
                if (!p.TempDataManager.Objects.AllObjectIDs.Any())
                {
                    p.CommandManager.Commands.Select.Exucecute();
                }
            }
            else
            {
                var as1 = p.TempDataManager.SelectedObjects.CopperIDs.ToArray();
                for (int i = 0; i < as1.Length; i++)
                {
                    var ap = as1[i];
                    if (ps.IsCopperOutlineVisualType == CopperOutLineVisualType.AllHide)
                    {
                        p.TempDataManager.SelectedObjects.Remove(ap);
                    }
                    else if (ps.IsCopperOutlineVisualType == CopperOutLineVisualType.StaticOnly)
                    {
                        // Static state for selected copper is read from DataManager rather than
                        // the temporary set; IDs without an object stay selected.
                        var ao = p.DataManager.Objects[ap];
                        if (ao is null)
                            continue;
                        if (!ao.SharedIsStatic)
                            p.TempDataManager.SelectedObjects.Remove(ap);
                    }
                }
            }
        }
        p.CommandManager.Commands.
            Refresh.Exucecute();
        return OperationResult.Succeeded_NoMemento;
    }

    /// <summary>
    /// The switch has only a default case, so Neglected is returned for every parameter count.
    /// </summary>
    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            default:
                return Renrano.Data.Memento.CommandEntryType.Neglected;
        }
    }

    public override string ToString()
    {
        return "PCB、回路図コマンド/ViewCommand/SwitchVisibleOnlyCopperOutline";
    }

    /// <summary>
    /// Disabled whenever EqualsAny is true for the current mode's execute type.
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (mgr.CurrentMode.DetailCmdExecuteType.EqualsAny())
            return false;
        return true;
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
