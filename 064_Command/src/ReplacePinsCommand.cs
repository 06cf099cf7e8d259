/*
 * Replaces each selected schematic pin with a clone of a pin part the user picks in a parts
 * dialog, keeping the old pin's position, orientation, names, numbers and visibility flags.
 * ReplacePins gathers the selection and loads the part. Outside schematic editing it can widen the
 * targets to matching copies, and execute then does the swap inside one multi-entry section. Pins
 * inside a symbol are rebuilt in place through the add, group and delete commands, with their
 * wires dragged along. Free pins are deleted, and their clones are staged in TempDataManager and
 * committed together by TempObjectFixCommand. Afterwards each pin with an ID above the one taken
 * before the swap is selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Renrano.Command.Schematic;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Data.Memento;
using Renrano.Data.QID;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Utility.Identifier;
using Renrano.Utility.Type;

internal sealed class ReplacePinsCommand
: OperationCommand
{
    /// <summary>
    /// Swaps each pin in targets for a clone of replacePin and returns true once the loop ends,
    /// including when it stops early; minID is compared with pin IDs at the end to choose what to
    /// select.
    /// </summary>
    private bool execute(IDataCore window, IEnumerable<Pin> targets, Pin replacePin, int minID)
    {
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            // Clearing first makes TempDataManager hold only the clones of free pins staged below,
            // which the fix step after the loop commits.
            window.TempDataManager.Clear();

            foreach (Pin item in targets)
            {
                var old = item.GetVirtualMirrorAngleTypeAndPoint();

                // Stops at the first pin with no orientation data, so pins already handled in
                // this loop stay replaced while the rest are left as they were.
                if (old == null) break;

                // Each target gets its own clone, so no two replacements share one object;
                // RepairAngle turns it to the old pin's orientation type before position and
                // attributes are copied over.
                var pin = (Pin)replacePin.Clone(true);

                //座標が合うように修正

                pin.RepairAngle(PointL.Empty, old.Type1);

                pin.SharedPointX = item.SharedPointX;
                pin.SharedPointY = item.SharedPointY;

                //属性情報

                pin.SharedPinName = item.SharedPinName;
                pin.SharedPinNo = item.SharedPinNo;
                pin.SharedAngle = item.SharedAngle;
                pin.SharedVisible = item.SharedVisible;
                pin.SharedPinNameVisible = item.SharedPinNameVisible;
                pin.SharedPinNoVisible = item.SharedPinNoVisible;

                // A pin with a parent is replaced through commands rather than the temp list: the
                // new pin is added under a fresh ID and moved into the parent's group, and only
                // then is the old one deleted.
                if (item.Parent != null)
                {
                    ((IUnLinkedPin)pin).PinName = ((IUnLinkedPin)item).PinName;
                    ((IUnLinkedPin)pin).PinNo = ((IUnLinkedPin)item).PinNo;

                    // The centre of the old pin's first pin point is where its wires end; it has
                    // to be read before the old pin is deleted.
                    PointL oldPoint = item.InnerObjects[item.InnerObjects.PinPointIDs[0]].CenterPoint();

                    // The drag handler is built against the old pin and point while the old pin
                    // still exists, and is called later with the new point so the attached wires
                    // follow.
                    Action<PointL> moveWires = InterpolationWireMover.GetInstance().CreateWireDragHandler(window, item, oldPoint);

                    int newID = IDManager.Instance.GetUniqueID();
                    int symbolID = (item.Parent as Symbol).ID;

                    // Position, visibility, electric type, swap ID, connection-check flag and net
                    // name come from the old pin, while path and name come from the clone.
                    window.CommandManager.Commands.AddPinWithID.Exucecute(newID, pin.Path, pin.Name, item.SharedPointX, item.SharedPointY, item.Visible, item.SharedPinElectricType, item.SharedPinSwapID, item.SharedIsNoneCheckConnection, item.SharedNetName);
                    window.CommandManager.Commands.MoveObjectToGroup.Exucecute(newID, symbolID);

                    if (pin.SharedInnerObjects != null)
                    {
                        TempObjectFixCommand.Instance().FixInnerObjects(window, pin.SharedInnerObjects, newID, item.SharedIsNoneCheckConnection);
                    }

                    // Drags the wires that ended at oldPoint to the centre of the clone's first
                    // pin point.
                    moveWires(pin.InnerObjects[pin.InnerObjects.PinPointIDs[0]].CenterPoint());

                    window.CommandManager.Commands.DeleteObject.Exucecute(item.ID);

                    // Runs after the delete, so the old pin's net is optimized without it.
                    NetLogic.Instance.OptimizeNetObject(window, item.SharedNetName);
                }
                else
                {
                    // A free pin is deleted at once and its clone only staged; the clone joins the
                    // sheet when TempObjectFixCommand runs after the loop.
                    window.CommandManager.Commands.DeleteObject.Exucecute(item.ID);

                    window.TempDataManager.Objects.Add(pin);
                }
            }

            // Commits all staged clones in one call, then clears the temp list so later commands
            // do not see them.
            TempObjectFixCommand.Instance().Execute(window, true, true, true, null);

            window.TempDataManager.Clear();


            // Selects each pin whose ID is greater than minID, the ID ReplacePins took just before
            // calling.
            foreach (var item in window.DataManager.Objects.GetObjects<Pin>())
            {
                if (minID< item.ID)
                {
                    window.CommandManager.Commands.SelectObject.Exucecute(item.ID);
                }
            }

            return true;
        }
    }

    /// <summary>
    /// Only the bare command with no parameters runs; any parameter gives Failed.
    /// </summary>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if(anal.Parameters.Count == 0)
        {
            return ReplacePins( window, mgr);
        }

        return OperationResult.Failed;
    }

    /// <summary>
    /// With no parameters, hands off to the ReplaceSelectedPins command and reports it handled;
    /// other counts report false.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {

        switch (anal.Parameters.Count)
        {
            case 0:

                window.CommandManager.Commands.ReplaceSelectedPins.Exucecute();

                return true;

            default:
                break;
        }

        return false;
    }

    /// <summary>
    /// Returns Failed at each early exit: no selected pins, dialog not confirmed, a part that is
    /// not a Pin, or Cancel on the copies question.
    /// </summary>
    public OperationResult ReplacePins(IDataCore window, DetailCommandModeManager mgr)
    {
        Pin[] selectedPins = window.TempDataManager.SelectedObjects.GetObjects<Pin>().ToArray();
        
        if (selectedPins.Length == 0) return OperationResult.Failed;

        using (ISelectPartsDialog dialog = RenranoModule.UIDialog.CreateSelectPartsDialog(EditType.Pin))
        {
            dialog.SelectionMode = System.Windows.Controls.SelectionMode.Single;
            dialog.HiddenVisibleSearchType();

            if (dialog.ShowDialog() == true)
            {
                Pin pin = null;

                //標準部品を編集する権限がなくてもパーツを呼び出せる
                using (Parts.CreateSectionIfConflictFoundForPlace(dialog.ObjectHeader.Path, dialog.IsApprovedLatest))
                {
                    pin = Parts.LoadBody(dialog.ObjectHeader.Path) as Pin;

                    if (pin is null) return OperationResult.Failed;
                }

                // Taken before execute so pins given IDs during it can be picked out by comparison
                // when selecting.
                int id = IDManager.Instance.GetUniqueID();

                //完全に一致するコピーも削除

                IEnumerable<Pin> targets = selectedPins;

                // Outside schematic editing with one pin selected, other pins matching it are
                // found; Yes adds them to the targets, No keeps only the selection, and Cancel
                // stops before any change.
                if (!window.EditType.Equals(EditType.Schematic) && selectedPins.Length == 1)
                {
                    var replaceTargets = (new GroupingSameObject<Pin>(selectedPins)).GetSameObjects(window.DataManager.Objects.GetObjects<Pin>()).ToArray();

                    if (replaceTargets.Length != 0)
                    {
                        var result = RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(474), MessageDialog_CaptionType.Information, MessageBoxButton.YesNoCancel, "keep0");

                        if (result == MessageBoxResult.Yes)
                        {
                            targets = targets.Concat(replaceTargets).ToArray();
                        }
                        else if (result == MessageBoxResult.Cancel)
                        {
                            return OperationResult.Failed;
                        }
                    }
                }


                if (execute(window, targets, pin, id))
                {
                    window.CommandManager.Commands.Refresh.Exucecute();
                }
            }
        }

        return OperationResult.Failed;
    }

    /// <summary>
    /// Every parameter count, including zero, yields CanEntry.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {


        switch (anal.Parameters.Count)
        {
            case 0:
                    return CommandEntryType.CanEntry;

            default:
                break;
        }

        return CommandEntryType.CanEntry;
    }

 
    public override string ToString()
    {
        return "ReplacePin";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
