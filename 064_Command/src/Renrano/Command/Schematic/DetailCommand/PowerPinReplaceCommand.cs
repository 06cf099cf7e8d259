/*
 * Replaces selected power pins in a schematic with a power pin loaded from the parts library.
 * PlacePowerPinReplacement gathers the selected pins and asks for a replacement part. When exactly
 * one pin is selected, it may widen the job to same-net or same-form pins on the project's sheets,
 * then hands (sheet, pins) pairs to ReplacePowerPins. That method clones the part once per pin,
 * rotates each clone toward the old pin's mirror type and shifts it so the pin points coincide. It
 * then copies names and visibility, deletes the old pin and commits the clones from temp data. An
 * ID taken just before the change marks which pins are new, so they can be selected afterward.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.IO;
using Renrano.Data.Memento;
using Renrano.Data.QID;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Identifier;
using Renrano.Utility.Type;
using IO = Renrano.Data.IO;

namespace Renrano.Command.Schematic.DetailCommand
{
    /// <summary>PowerPin入替</summary>
    internal sealed class PowerPinReplaceCommand : OperationCommand
    {
        /// <summary>
        /// Swaps every listed power pin for a clone of target_, window by window, inside one
        /// multi-entry command section. Returns false before any change when a pin yields no
        /// mirror/angle info, so every pin and window is left as it was.
        /// </summary>
        private bool ReplacePowerPins(IDataCore window_, IEnumerable<(IDataCore, PowerPin[])> datas_, PowerPin target_, int id_)
        {
            // Everything below, including the early false returns, runs inside this section;
            // returning leaves the using block and disposes it.
            using (window_.CreateSection_ProjectMultiEntryCommand())
            {
                if (datas_.Any(d => d.Item2.Any(a => a.GetVirtualMirrorAngleTypeAndPoint() == null))) return false;

                foreach (var (window, targets) in datas_)
                {
                    // Temp data holds only this window's clones until the fix command commits
                    // them, so anything left over from earlier is cleared first.
                    window.TempDataManager.Clear();
                    foreach (var target in targets)
                    {
                        var originalAngle = target.GetVirtualMirrorAngleTypeAndPoint();
                        if (originalAngle == null) return false;

                        // Clone(true) gives a separate object for each pin, so the rotation and
                        // shifting below never touch target_ itself.
                        var changedData = (PowerPin)target_.Clone(true);
                        var changedAngle = changedData.GetVirtualMirrorAngleTypeAndPoint();
                        // Only a clone whose Type3 point is away from (0,0) is rotated; at the
                        // origin it keeps the orientation it was loaded with.
                        if (changedAngle.Type3.X != 0 || changedAngle.Type3.Y != 0)
                        {
                            var checkedMirrors = new List<MirrorAngleType>();
                            // Each Rotate about PointL.Empty steps the clone's mirror/angle type,
                            // and the loop stops once it equals the old pin's Type1.
                            while (changedAngle.Type1 != originalAngle.Type1)
                            {
                                checkedMirrors.Add(changedAngle.Type1);
                                //鏡・回転情報が抜けている
                                changedData.Rotate(PointL.Empty);
                                changedAngle = changedData.GetVirtualMirrorAngleTypeAndPoint();

                                // checkedMirrors holds every type already passed, so if rotating
                                // comes back to one without a match the loop ends instead of
                                // cycling; the clone then keeps its last orientation.
                                if (checkedMirrors.Contains(changedAngle.Type1))
                                {
                                    //反転できないもの
                                    break;
                                }
                            }
                        }

                        AbstractData pinBefore = null;
                        AbstractData pinAfter = null;
                        // Each loop keeps only the last pin point it enumerates, so a part with
                        // several pin points is aligned by the last one.
                        foreach (var pinId in changedData.SharedInnerObjects.PinPointIDs)
                        {
                            pinAfter = changedData.SharedInnerObjects[pinId];
                        }
                        foreach (var pinId in target.SharedInnerObjects.PinPointIDs)
                        {
                            pinBefore = target.SharedInnerObjects[pinId];
                        }
                        if (pinBefore != null && pinAfter != null)
                        {
                            // The offset moves the clone so its pin point lands where the old one
                            // was, e.g. old (100, 50) and clone (20, 10) give (80, 40) added to
                            // the clone's position. Without a pin point on either side, the clone
                            // keeps the template position.
                            var pt = new PointL { X = pinBefore.SharedPointX - pinAfter.SharedPointX, Y = pinBefore.SharedPointY - pinAfter.SharedPointY };
                            changedData.SharedPointX += pt.X;
                            changedData.SharedPointY += pt.Y;
                        }

                        //名前・番号類
                        changedData.SharedPinName = target.SharedPinName;
                        changedData.SharedPinNo = target.SharedPinNo;
                        changedData.SharedAngle = target.SharedAngle;
                        changedData.SharedVisible = target.SharedVisible;
                        changedData.SharedPinNameVisible = target.SharedPinNameVisible;
                        changedData.SharedPinNoVisible = target.SharedPinNoVisible;
                        changedData.SharedNetName = target.SharedNetName;

                        // The old pin is deleted right away, while the clone is only queued in
                        // temp data; it reaches DataManager when the fix command runs after this
                        // window's pins.
                        window.CommandManager.Commands.DeleteObject.Exucecute(target.ID);
                        window.TempDataManager.Objects.Add(changedData);
                    }
                    // Commits every queued clone of this window in one call, then clears temp data
                    // so the next window starts empty.
                    TempObjectFixCommand.Instance().Execute(window, true, true, true);
                    window.TempDataManager.Clear();

                    // id_ is taken from IDManager just before this call, so selecting pins with a
                    // higher ID leaves the newly created clones selected.
                    foreach (var pin in window.DataManager.Objects.GetObjects<PowerPin>())
                    {
                        if (id_ < pin.ID)
                        {
                            window.CommandManager.Commands.SelectObject.Exucecute(pin.ID);
                        }
                    }
                }

                return true;
            }
        }
        /// <summary>
        /// Only the bare command with no parameters does anything; any parameter returns
        /// NotExecuted.
        /// </summary>
        public override OperationResult Execute(IDataCore window_, CommandAnalyzer anal_, DetailCommandModeManager mgr_)
        {
            if (anal_.Parameters.Count == 0)
            {
                return PlacePowerPinReplacement(window_, mgr_);
            }
            else
            {
                return OperationResult.NotExecuted;
            }
        }

        /// <summary>
        /// With no parameters, hands off to the ReplaceSelectedPowerPin command and reports it
        /// handled; otherwise returns false.
        /// </summary>
        public override bool ExecuteAtUnitConsideration(IDataCore window_, CommandAnalyzer anal_, DetailCommandModeManager mgr_)
        {
            switch (anal_.Parameters.Count)
            {
                case 0:
                    window_.CommandManager.Commands.ReplaceSelectedPowerPin.Exucecute();
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>標準入力</summary>
        /// <param name="window_">編集対象Project</param>
        public OperationResult PlacePowerPinReplacement(IDataCore window_, DetailCommandModeManager mgr_)
        {
            // With no selected power pins, no dialog is shown.
            PowerPin[] objs = window_.TempDataManager.SelectedObjects.GetObjects<PowerPin>().ToArray();
            if (objs.Length == 0) return OperationResult.NotExecuted;
            using (var dialog = RenranoModule.UIDialog.CreateSelectPartsDialog(EditType.PowerPin))
            {
                // Single selection, so ObjectHeader names exactly one part.
                dialog.SelectionMode = System.Windows.Controls.SelectionMode.Single;
                if (dialog.ShowDialog() == true)
                {
                    PowerPin replaceTarget = null;
                    // The body is loaded inside the conflict section for the chosen path and the
                    // IsApprovedLatest flag; a body that is not a PowerPin counts as a failed
                    // load.
                    using (IO.Parts.CreateSectionIfConflictFoundForPlace(dialog.ObjectHeader.Path, dialog.IsApprovedLatest))
                    {
                        //置き換えに使用するパーツデータ取得
                        replaceTarget = IO.Parts.LoadBody(dialog.ObjectHeader.Path) as PowerPin;
                    }
                    if (replaceTarget == null) return OperationResult.NotExecuted;

                    // Taken before any pin is created, this is the threshold ReplacePowerPins uses
                    // to pick the new pins for selection.
                    int tmpId = IDManager.Instance.GetUniqueID();
                    (IDataCore, PowerPin[])[] data_ = new (IDataCore, PowerPin[])[] { (window_, objs) };

                    // Widening the scope is offered only for a single selected pin; with several,
                    // just the selection is replaced.
                    if (objs.Length == 1)
                    {
                        // Both groupings run over every sheet of the project, sameNet with
                        // PowerPinObjectBaseKeyOption(true) and sameForm with the default key.
                        // Each gives one (sheet, matches) pair per sheet, and the dialog receives
                        // the total match counts.
                        var sameNetGroup = new GroupingSameObject<PowerPin>(objs, new PowerPinObjectBaseKeyOption(true));
                        var sameNet = window_.GetSameProjectSheets.Select(a => (a, sameNetGroup.GetSameObjects(a.DataManager.Objects.GetObjects<PowerPin>()).ToArray())).ToArray();

                        var sameFormGroup = new GroupingSameObject<PowerPin>(objs);
                        var sameForm = window_.GetSameProjectSheets.Select(a => (a, sameFormGroup.GetSameObjects(a.DataManager.Objects.GetObjects<PowerPin>()).ToArray())).ToArray();

                        //置き換え先の検索と選択
                        using (var replaceDialog = RenranoModule.UIDialog.PortAndPowerReplaceDialog_Create(EditType.PowerPin, sameNet.Sum(a => a.Item2.Length), sameForm.Sum(a => a.Item2.Length)))
                        {
                            //置き換え対象がない場合は、null
                            if (replaceDialog is not null)
                            {
                                // Cancel ends the whole command; OK with neither option set
                                // replaces only the selected pin.
                                if (replaceDialog.ShowDialog() == true)
                                {
                                    if (replaceDialog.ReplaceSameNet)
                                    {
                                        // Same-net wins when both flags are set; the chosen pairs
                                        // are appended after the entry for the original selection.
                                        data_ = data_.Concat(sameNet).ToArray();
                                    }
                                    else if (replaceDialog.ReplaceSameForm)
                                    {
                                        data_ = data_.Concat(sameForm).ToArray();
                                    }
                                }
                                else
                                {
                                    return OperationResult.NotExecuted;
                                }
                            }
                        }
                    }

                    // Windows in data_ are refreshed only when ReplacePowerPins returns true; the
                    // value returned here is NotExecuted either way.
                    if (ReplacePowerPins(window_, data_, replaceTarget, tmpId))
                    {
                        //再描画
                        foreach (var window in data_.Select(a => a.Item1))
                        {
                            window.CommandManager.Commands.Refresh.Exucecute();
                        }
                        return OperationResult.NotExecuted;
                    }
                }
            }
            return OperationResult.NotExecuted;
        }

        public override CommandEntryType IsEntryCatetaker(IDataCore window_, CommandAnalyzer anal_, DetailCommandModeManager mgr_)
        {
            return CommandEntryType.Never;
        }
        public override string ToString() => StringTable.gby(41676); public override bool IsEnable(IDataCore window_, CommandAnalyzer anal_, DetailCommandModeManager mgr_)
        {
            // The command is enabled only when EqualsAny, called with no candidates, returns false
            // for the current mode's execute type.
            return !mgr_.CurrentMode.DetailCmdExecuteType.EqualsAny();
        }

        public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
    }
}
