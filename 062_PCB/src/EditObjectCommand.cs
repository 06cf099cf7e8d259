/*
 * Opens a type-specific property dialog for the last selected PCB object and applies the accepted
 * values as replace commands built by ReplaceCommandBuilder. Execute, given no parameters, calls
 * RunEditOnSelection. That method picks the object through GetObjectForEditProperty, clones it,
 * and passes both the live object and the clone to EditObject. EditObject switches on the item
 * type. Most types go through CreateEditDialog, which runs the property commands inside the
 * section from CreateSection_SheetMultiEntryCommand. Copper, pad stacks, via stacks, rats, error
 * marks, footprint files and panels have their own flows. When EditObject returns true, the
 * selection is cleared and re-applied and the view is refreshed.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using PourToCopperCommand = Renrano.Command.PCB.DetailCommand.PourToCopperCommand;

/// <summary>
/// プロパティの編集を実行するクラス
/// </summary>
internal sealed class EditObjectCommand : OperationCommand
{
    #region 編集ダイアログ実行

    /// <summary>
    /// Shows an already created dialog and, on OK, turns the difference between the live object and
    /// the edited one into property commands. Returns false when the dialog result is false or
    /// null, so nothing is executed. Returns true once every queued command stack has run. The anal
    /// parameter is not read here.
    /// </summary>
    private bool CreateEditDialog(IPCBDataCore window, DetailCommandModeManager anal, IDialog dialog, AbstractData previewObject, AbstractData editObject)
    {
        bool? dialogResult = dialog.ShowDialog();

        if (dialogResult != true) return false;

        // All command stacks are collected first and executed afterwards in one pass. Because
        // nothing runs while the list is being built, each later stack is generated against the
        // unchanged data.
        ReplaceCommandBuilder generator = new ReplaceCommandBuilder(window);
        List<ICommandStacker> commandList = new List<ICommandStacker>();

        // A route dialog can edit several route objects at once, so each preview object is applied
        // separately. Each preview is first selected by ID, then gets its property command.
        if (dialog is IPCBRouteDialog routeDialog)
        {
            foreach (var element in routeDialog.PreviewObjects)
            {
                // Preview objects whose ID no longer resolves in DataManager.Objects are skipped
                // without an error.
                var obj = window.DataManager.Objects[element.ID];

                if (obj != null)
                {
                    ICommandStacker d0 = new CommandStack(window);
                    // The Select command is prepended only from the second object on. Example with
                    // live previews A and B, the list becomes [SelectObjects A], [props A],
                    // [Select, SelectObjects B], [props B], followed by the final reselect stack.
                    if (commandList.Count > 0) d0.Add(window.CommandManager.Commands.Select.GetCommandString());
                    d0.Add(window.CommandManager.Commands.SelectObjects.GetCommandString(obj.ID));
                    commandList.Add(d0);
                    commandList.Add(generator.GetPropertyCommand(obj, element));
                }
            }

            // After all route previews are applied, the selection is moved back to the object the
            // user originally opened the dialog for.
            ICommandStacker commands = new CommandStack(window);
            commands.Add(window.CommandManager.Commands.Select.GetCommandString());
            commands.Add(window.CommandManager.Commands.SelectObjects.GetCommandString(editObject.ID));
            commandList.Add(commands);
        }
        else commandList.Add(generator.GetPropertyCommand(editObject, previewObject));


        // The flag is cleared before the commands execute, as every applying branch in this class
        // does. It is not restored afterwards.
        window.Environment.IsUnCheck_StartArea2MoveObject = false;

        // The stacks run in list order inside one section that ends when disposed. The select
        // stacks must precede their property stacks for the route case to address the right
        // object.
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            foreach (var item in commandList)
            {
                item.Do();
            }
        }

        return true;
    }

    #endregion

    #region EditObject

    /// <summary>
    /// Dispatches on ItemTypeBit to the dialog for that item type. selectedObject is the live
    /// object and targetEditObject is its Clone(false) copy handed to the dialog. Returns true only
    /// from the CreateEditDialog cases that succeed, the FootPrintFile case and the Panel case.
    /// Copper, pad stack, via stack, rat and error-mark edits leave the switch through break, so
    /// they return false even when changes were applied, and the caller then skips its
    /// reselect-and-refresh step.
    /// </summary>
    private bool EditObject(IPCBDataCore window, DetailCommandModeManager anal, AbstractData selectedObject, AbstractData targetEditObject)
    {
        switch (selectedObject.ItemTypeBit)
        {
            case PCBItemType.BitType.Copper:
                // Copper is edited on its own CloneWithParentData copy rather than on
                // targetEditObject.
                var obj = (selectedObject as DynamicCopper).CloneWithParentData(false);
                using (var dialog = RenranoModule.UIDialog.CreatePCBCopperDialog(window, obj, true))
                {
                    if (dialog.ShowDialog() == true)
                    {
                        using (window.CreateSection_SheetMultiEntryCommand())
                        {
                            ICommandStacker command = new ReplaceCommandBuilder(window).GetPropertyCommand(selectedObject, obj);

                            // Recalculation is needed either when the dialog reports it or when
                            // any property actually changed, meaning the replace command is
                            // non-empty. A dialog that changes nothing and reports no recalc
                            // therefore skips CalcClearance.
                            bool mustRecalc = dialog.IsMustRecalcCopper;
                            if (command.Commands.Count > 0)
                            {
                                mustRecalc = true;
                            }

                            // Automatic pour is turned off while the replace runs. Recalculation
                            // happens once afterwards through CalcClearance, for the edited
                            // copper only.
                            using (PourToCopperCommand.Instance.CreateSectionDisablePourToCopper())
                            {
                                window.Environment.IsUnCheck_StartArea2MoveObject = false;
                                command.Do();
                            }

                            // Runs after the pour-disabled section has been disposed. It still
                            // runs inside the multi-entry section and targets only the edited
                            // copper's ID.
                            if (mustRecalc) window.CommandManager.Commands.CalcClearance.Exucecute(selectedObject.ID);
                        }

                        // Leaves the switch directly. The outer break below is reached only when
                        // the dialog was not accepted.
                        break;
                    }
                }
                break;

            // Pad stacks take one of two paths. A change in layer length (Type1 or Type2) deletes
            // the pad and places the dialog's preview object in its place. Any other change is
            // applied as property commands.
            case PCBItemType.BitType.PadStack:
                using (var edialog = RenranoModule.UIDialog.CreatePCBPadStackDialog2(window, targetEditObject as PadStack))
                {
                    if (edialog.ShowDialog() == true)
                    {
                        var object_ = edialog.PreviewObject;
                        // Each side of the comparison calls GetLayerLength twice, once for Type1
                        // and once for Type2.
                        if (selectedObject.GetLayerLength().Type1 != object_.GetLayerLength().Type1 || selectedObject.GetLayerLength().Type2 != object_.GetLayerLength().Type2)
                        {
                            List<AbstractData> list = [selectedObject];

                            // In footprint editing, other pad stacks whose CreateHash().v1 equals
                            // the selected pad's are offered for the same change. The user is
                            // asked only if at least one such pad exists.
                            if (window.CommandManager.EditType == EditType.FootPrint)
                            {
                                var targetHash = selectedObject.CreateHash().v1;
                                var targets = new List<PadStack>();

                                foreach (var id in window.DataManager.Objects.PadStackIDs)
                                {
                                    if (selectedObject.ID != id && window.DataManager.Objects[id] is PadStack stack)
                                    {
                                        EntityHash hash = stack.CreateHash();

                                        if (targetHash == hash.v1)
                                        {
                                            targets.Add(stack);
                                        }
                                    }
                                }

                                if (targets.Count > 0 && RenranoModule.UIDialog.MessageDialog_Show(LanguageMessages.GetResource(LanguageMessages.Message.ConfirmCommandToFootPrintPadStack), MessageDialog_CaptionType.Confirm, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                                {
                                    foreach (var target in targets)
                                    {
                                        list.Add(target);
                                    }
                                }
                            }

                            using (window.CreateSection_SheetMultiEntryCommand())
                            {
                                // list.Count is 1 when no matching pads were found or the user
                                // declined. In that case only the selected pad is deleted and
                                // re-placed, and no completion message is shown.
                                if (list.Count == 1)
                                {
                                    // -1 marks a pad with no parent, and the 0 < parentID check
                                    // below then skips copying the angle.
                                    int parentID = selectedObject.ParentData != null ? selectedObject.ParentData.ID : -1;

                                    window.CommandManager.Commands.DeleteObjects.Exucecute(false, false, selectedObject.ID);

                                    if (0 < parentID)
                                    {
                                        object_.SharedAngle = selectedObject.SharedAngle;
                                    }

                                    FixTempObjectsCommand.Instance.FixObject(window, parentID, object_);
                                }
                                else
                                {
                                    // The same preview instance, object_, is reconfigured for each
                                    // target before each FixObject call. It takes that target's
                                    // point, pin number and mirror, plus its angle when the target
                                    // has a parent. Deletion happens before placement for each
                                    // target in turn.
                                    foreach (var target in list)
                                    {
                                        int parentID = target.ParentData != null ? target.ParentData.ID : -1;

                                        window.CommandManager.Commands.DeleteObjects.Exucecute(false, false, target.ID);

                                        object_.SharedPointX = target.SharedPointX;
                                        object_.SharedPointY = target.SharedPointY;

                                        object_.SharedPinNo = target.SharedPinNo;
                                        object_.SharedMirror = target.SharedMirror;
                                        if (0 < parentID)
                                        {
                                            object_.SharedAngle = target.SharedAngle;
                                        }

                                        FixTempObjectsCommand.Instance.FixObject(window, parentID, object_);
                                    }

                                    // The reported count includes the originally selected pad.
                                    // Example: the selected pad plus two matches gives list.Count
                                    // 3, and the message shows 3.
                                    RenranoModule.UIDialog.MessageDialog_Show(string.Format(LanguageMessages.GetResource(LanguageMessages.Message.CommandToFootPadStackEnd), list.Count.ToString()), MessageDialog_CaptionType.Information);
                                }
                            }
                        }
                        else
                        {
                            // Path for unchanged layer length. Nothing executes when
                            // GetPropertyCommand yields no commands.
                            var com = new ReplaceCommandBuilder(window);
                            ICommandStacker command = com.GetPropertyCommand(selectedObject, object_);

                            window.Environment.IsUnCheck_StartArea2MoveObject = false;

                            if (command.Commands.Count > 0)
                            {
                                var isOtherTarget = false;

                                // isOtherTarget becomes true as soon as one command string
                                // contains neither PDCommand.SR nor PDCommand.SRTL. Only then are
                                // matching pads offered the change. If every command contains one
                                // of those two tokens, the change stays on the selected pad alone.
                                foreach (var cmd in command.Commands)
                                {
                                    if (!cmd.Contains(PDCommand.SR) && !cmd.Contains(PDCommand.SRTL))
                                    {
                                        isOtherTarget = true;
                                        break;
                                    }
                                }

                                if (isOtherTarget && window.CommandManager.EditType == EditType.FootPrint)
                                {
                                    var targetHash = selectedObject.CreateHash().v1;
                                    var targets = new List<PadStack>();

                                    foreach (var id in window.DataManager.Objects.PadStackIDs)
                                    {
                                        if (selectedObject.ID != id && window.DataManager.Objects[id] is PadStack stack)
                                        {
                                            EntityHash hash = stack.CreateHash();

                                            if (targetHash == hash.v1)
                                            {
                                                targets.Add(stack);
                                            }
                                        }
                                    }

                                    if (targets.Count > 0 && RenranoModule.UIDialog.MessageDialog_Show(LanguageMessages.GetResource(LanguageMessages.Message.ConfirmCommandToFootPrintPadStack), MessageDialog_CaptionType.Confirm, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                                    {
                                        foreach (var target in targets)
                                        {
                                            // For each matching pad, the whole command set from
                                            // comparing it with the preview is appended, with no
                                            // token filter here, unlike the via-stack branch. The
                                            // message reports only the added pads, not counting
                                            // the selected one.
                                            command.Commands.AddRange(com.GetPropertyCommand(target, object_).Commands);
                                        }

                                        RenranoModule.UIDialog.MessageDialog_Show(string.Format(LanguageMessages.GetResource(LanguageMessages.Message.CommandToFootPadStackEnd), targets.Count.ToString()), MessageDialog_CaptionType.Information);
                                    }
                                }

                                // This Do is not wrapped in CreateSection_SheetMultiEntryCommand,
                                // unlike the layer-length path above.
                                command.Do();
                            }
                        }
                    }
                }
                break;

            case PCBItemType.BitType.ViaStack:
                {
                    using (var dialog = RenranoModule.UIDialog.CreatePCBEditViaStackDialog(window, PCBEditViaStackDialog_ExceptionType.None, targetEditObject as ViaStack))
                    {
                        // The dialog is created before this check, so when any stack-via group for
                        // the selected via stacks holds more than one via, the dialog is disposed
                        // without being shown and no edit takes place.
                        bool hasSameViaHomePosition = window.StackViaMap.GetStackVia(window.DataManager.Objects.For<ViaStack>(window.TempDataManager.SelectedObjects.ViaStackIDs)).Values.Any(static n => n.Count() > 1);

                        if (hasSameViaHomePosition)
                        {
                            break;
                        }

                        if (dialog.ShowDialog() == true)
                        {
                            var object_ = dialog.PreviewObject;
                            // The four Last* values are copied from the preview straight onto the
                            // live via. This happens before and outside the command stack built
                            // next.
                            var aodgen = new ReplaceCommandBuilder(window);
                            (selectedObject as ViaStack).LastTop = object_.LastTop;
                            (selectedObject as ViaStack).LastTopSolder = object_.LastTopSolder;
                            (selectedObject as ViaStack).LastBottom = object_.LastBottom;
                            (selectedObject as ViaStack).LastBottomSolder = object_.LastBottomSolder;

                            ICommandStacker command = aodgen.GetPropertyCommand(selectedObject, object_);

                            window.Environment.IsUnCheck_StartArea2MoveObject = false;

                            if (command.Commands.Count > 0)
                            {
                                // mcnt counts commands whose string contains any of SHTLR, SRL,
                                // SRTL or SR. Other vias are searched only when at least one
                                // command contains none of them. Example: three commands with two
                                // matching gives 3 - 2 = 1, so the search runs.
                                int mcnt = 0;
                                List<string> confirmCommand = new List<string>();
                                List<int> ids = new List<int>() { selectedObject.ID };
                                foreach (var cmd in command.Commands)
                                {
                                    if (cmd.Contains(PDCommand.SHTLR) || cmd.Contains(PDCommand.SRL) || cmd.Contains(PDCommand.SRTL)
                                        || cmd.Contains(PDCommand.SR)
                                        )
                                    {
                                        mcnt++;
                                    }
                                }

                                if (command.Commands.Count - mcnt > 0)
                                {
                                    var targetHash = selectedObject.CreateHash().v1;
                                    var targets = new List<ViaStack>();

                                    foreach (var id in window.DataManager.Objects.ViaStackIDs)
                                    {
                                        if (selectedObject.ID != id && window.DataManager.Objects[id] is ViaStack stack)
                                        {
                                            EntityHash hash = stack.CreateHash();

                                            if (targetHash == hash.v1)
                                            {
                                                targets.Add(stack);
                                            }
                                        }
                                    }

                                    if (targets.Count > 0 && RenranoModule.UIDialog.MessageDialog_Show(LanguageMessages.GetResource(LanguageMessages.Message.ConfirmCommandToFootPrintViaStack), MessageDialog_CaptionType.Confirm, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                                    {
                                        foreach (var target in targets)
                                        {
                                            // For each same-hash via the user accepted, only the
                                            // commands that contain none of the four tokens are
                                            // appended. Token-bearing commands therefore apply to
                                            // the selected via alone, and the via's ID is recorded
                                            // for reselection and dimension refresh.
                                            foreach (var cmd in aodgen.GetPropertyCommand(target as PadStack, object_ as PadStack).Commands)
                                            {
                                                if (!cmd.Contains(PDCommand.SHTLR) && !cmd.Contains(PDCommand.SRL) && !cmd.Contains(PDCommand.SRTL)
                                                    && !cmd.Contains(PDCommand.SR))
                                                {
                                                    command.Commands.Add(cmd);
                                                }
                                            }
                                            ids.Add(target.ID);
                                        }
                                    }
                                }

                                // The final command selects the selected via plus every accepted
                                // matching via, so they all stay selected after Do.
                                command.Commands.Add(window.CommandManager.Commands.SelectObjects.GetCommandString([.. ids]));
                                command.Do();

                                // After the replace, dimensions whose target was removed are
                                // deleted. The remaining distance and pad dimensions that point at
                                // any edited via through either target ID then redraw.
                                FixTempObjectsCommand.DeleteDimensionWithDeletedTarget(window);

                                foreach (var dim in window.DataManager.Objects.DistanceDimensions.Concat<AbstractDimension>(window.DataManager.Objects.PadDimensions))
                                {
                                    if (ids.Contains(dim.SharedTargetID) || ids.Contains(dim.SharedTargetID2))
                                    {
                                        dim.RefreshDrawData();
                                    }
                                }

                                // confirmCommand is never added to in this method, so this message
                                // does not appear.
                                if (confirmCommand.Count > 1)
                                {
                                    RenranoModule.UIDialog.MessageDialog_Show(string.Format(LanguageMessages.GetResource(LanguageMessages.Message.CommandToFootPadStackEnd), confirmCommand.Count.ToString()), MessageDialog_CaptionType.Information, MessageBoxButton.OK);
                                }

                                // The check compares only against the first route setting's via
                                // list, using the current unit. If no entry is IsSame with the
                                // edited via, the user is offered to add it.
                                var viaStack = object_;
                                var setting = window.Environment.DesignRule.Route.Setting;
                                var exist = setting.First().ViaStacks.ToArray().Any(availableViaStack =>
                                {
                                    return viaStack.IsSame(availableViaStack, window.Environment.Unit.ToUnitType());
                                });

                                if (!exist)
                                {
                                    bool isOk = RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(LanguageMessages.Message.AddViaStackToAvaliableViaStacks), MessageDialog_CaptionType.Confirm, MessageBoxButton.YesNo) == MessageBoxResult.Yes;

                                    if (isOk)
                                    {
                                        // The via's shared point is zeroed before it is added. The
                                        // same instance, object_, is added to every route setting,
                                        // not a copy per setting.
                                        viaStack.SharedPointX = 0;
                                        viaStack.SharedPointY = 0;

                                        foreach (var routeSetting in setting)
                                        {
                                            routeSetting.ViaStacks.Add(viaStack);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                break;

            // Only the net color is applied, through SetColorToNet on the clone's net name. No
            // replace command is built for the rat itself.
            case PCBItemType.BitType.Rat:
                using (var dialog = RenranoModule.UIDialog.CreatePCBRatDialog(window, targetEditObject as Rat))
                {
                    if (dialog.ShowDialog() == true)
                    {
                        // カラー編集
                        window.CommandManager.Commands.SetColorToNet.Exucecute(targetEditObject.SharedNetName!, dialog.SelectedNetColor);
                    }
                }
                break;

            case PCBItemType.BitType.Line:
                {
                    var dialog = RenranoModule.UIDialog.CreatePCBLineDialog(window, targetEditObject as Line);
                    // Drawing items pass the dialog's own PreviewObject as the replacement. The
                    // dimension and area cases below pass targetEditObject instead.
                    return CreateEditDialog(window, anal, dialog, dialog.PreviewObject, selectedObject);
                }

            case PCBItemType.BitType.Rectangle:
                {
                    var dialog = RenranoModule.UIDialog.CreatePCBRectangleDialog(window, targetEditObject as Rectangle);
                    return CreateEditDialog(window, anal, dialog, dialog.PreviewObject, selectedObject);
                }

            case PCBItemType.BitType.Circle:
                {
                    var dialog = RenranoModule.UIDialog.CreatePCBCircleDialog(window, targetEditObject as Circle);
                    return CreateEditDialog(window, anal, dialog, dialog.PreviewObject, selectedObject);
                }

            case PCBItemType.BitType.Arc:
                {
                    var dialog = RenranoModule.UIDialog.CreatePCBArcDialog(window, targetEditObject as Arc);
                    return CreateEditDialog(window, anal, dialog, dialog.PreviewObject, selectedObject);
                }

            case PCBItemType.BitType.Image:
                {
                    var dialog = RenranoModule.UIDialog.CreatePCBImageDialog(window, targetEditObject as Renrano.Data.PCB.Image);
                    return CreateEditDialog(window, anal, dialog, dialog.PreviewObject, selectedObject);
                }

            case PCBItemType.BitType.Text:
                {
                    var dialog = RenranoModule.UIDialog.CreatePCBTextDialog(window, targetEditObject as Text);
                    return CreateEditDialog(window, anal, dialog, dialog.PreviewObject, selectedObject);
                }

            case PCBItemType.BitType.AttributeText:
                {
                    var dialog = RenranoModule.UIDialog.CreatePCBAttributeTextDialog(window, targetEditObject as AttributeText, selectedObject.ParentData);
                    return CreateEditDialog(window, anal, dialog, dialog.PreviewObject, selectedObject);
                }

            // A single-target dimension resolves its target by SharedTargetID and gives the dialog
            // a clone of it. If the clone is null, the switch is left and false is returned
            // without showing a dialog.
            case PCBItemType.BitType.LengthDimension:
                {
                    var targetObject = window.DataManager.Objects[selectedObject.SharedTargetID];
                    var targetClone = targetObject.Clone(false);

                    if (targetClone == null)
                    {
                        break;
                    }

                    var dialog = RenranoModule.UIDialog.CreatePCBDimensionDialog(window, targetEditObject as LengthDimension, targetClone);
                    return CreateEditDialog(window, anal, dialog, targetEditObject, selectedObject);
                }

            // Distance and angle dimensions need both targets. The dialog is skipped if either
            // clone is null.
            case PCBItemType.BitType.DistanceDimension:
                {
                    var targetObject1 = window.DataManager.Objects[selectedObject.SharedTargetID];
                    var targetObject2 = window.DataManager.Objects[selectedObject.SharedTargetID2];
                    var targetClone1 = targetObject1.Clone(false);
                    var targetClone2 = targetObject2.Clone(false);

                    if (targetClone1 == null || targetClone2 == null)
                    {
                        break;
                    }

                    var dialog = RenranoModule.UIDialog.CreatePCBDimensionDialog(window, targetEditObject as DistanceDimension, targetClone1, targetClone2);
                    return CreateEditDialog(window, anal, dialog, targetEditObject, selectedObject);
                }

            case PCBItemType.BitType.FreeDimension:
                {
                    var dialog = RenranoModule.UIDialog.CreatePCBDimensionDialog(window, targetEditObject as FreeDimension);
                    return CreateEditDialog(window, anal, dialog, targetEditObject, selectedObject);
                }

            case PCBItemType.BitType.PadDimension:
                {
                    var targetObject = window.DataManager.Objects[selectedObject.SharedTargetID];
                    var targetClone = targetObject.Clone(false);

                    if (targetClone == null)
                    {
                        break;
                    }

                    var dialog = RenranoModule.UIDialog.CreatePCBDimensionDialog(window, targetEditObject as PadDimension, targetClone);
                    return CreateEditDialog(window, anal, dialog, targetEditObject, selectedObject);
                }

            case PCBItemType.BitType.CircleDimension:
                {
                    var targetObject = window.DataManager.Objects[selectedObject.SharedTargetID];
                    var targetClone = targetObject.Clone(false);

                    if (targetClone == null)
                    {
                        break;
                    }

                    var dialog = RenranoModule.UIDialog.CreatePCBDimensionDialog(window, targetEditObject as CircleDimension, targetClone);
                    return CreateEditDialog(window, anal, dialog, targetEditObject, selectedObject);
                }

            case PCBItemType.BitType.RectangleDimension:
                {
                    var targetObject = window.DataManager.Objects[selectedObject.SharedTargetID];
                    var targetClone = targetObject.Clone(false);

                    if (targetClone == null)
                    {
                        break;
                    }

                    var dialog = RenranoModule.UIDialog.CreatePCBDimensionDialog(window, targetEditObject as RectangleDimension, targetClone);
                    return CreateEditDialog(window, anal, dialog, targetEditObject, selectedObject);
                }

            case PCBItemType.BitType.AngleDimension:
                {
                    var targetObject1 = window.DataManager.Objects[selectedObject.SharedTargetID];
                    var targetObject2 = window.DataManager.Objects[selectedObject.SharedTargetID2];
                    var targetClone1 = targetObject1.Clone(false);
                    var targetClone2 = targetObject2.Clone(false);

                    if (targetClone1 == null || targetClone2 == null)
                    {
                        break;
                    }

                    var dialog = RenranoModule.UIDialog.CreatePCBDimensionDialog(window, targetEditObject as AngleDimension, targetClone1, targetClone2);
                    return CreateEditDialog(window, anal, dialog, targetEditObject, selectedObject);
                }

            case PCBItemType.BitType.CornerCDimension:
                {
                    var targetObject = window.DataManager.Objects[selectedObject.SharedTargetID];
                    var targetClone = targetObject.Clone(false);

                    if (targetClone == null)
                    {
                        break;
                    }

                    var dialog = RenranoModule.UIDialog.CreatePCBDimensionDialog(window, targetEditObject as CornerCDimension, targetClone);
                    return CreateEditDialog(window, anal, dialog, targetEditObject, selectedObject);
                }

            case PCBItemType.BitType.CornerRDimension:
                {
                    var targetObject = window.DataManager.Objects[selectedObject.SharedTargetID];
                    var targetClone = targetObject.Clone(false);

                    if (targetClone == null)
                    {
                        break;
                    }

                    var dialog = RenranoModule.UIDialog.CreatePCBDimensionDialog(window, targetEditObject as CornerRDimension, targetClone);
                    return CreateEditDialog(window, anal, dialog, targetEditObject, selectedObject);
                }

            case PCBItemType.BitType.ArrowText:
                {
                    var dialog = RenranoModule.UIDialog.PCBDimensionDialog_CreatePCBArrowTextDialog(window, targetEditObject as ArrowText);
                    // The arrow-text dialog exposes its replacement through GetPreviewObject()
                    // rather than a PreviewObject property.
                    return CreateEditDialog(window, anal, dialog, dialog.GetPreviewObject(), selectedObject);
                }

            // All three route kinds share one dialog. CreateEditDialog detects it as
            // IPCBRouteDialog and applies each of its preview objects separately.
            case PCBItemType.BitType.Route:
            case PCBItemType.BitType.ClearRoute:
            case PCBItemType.BitType.FreeRoute:
                using (var dialog = RenranoModule.UIDialog.CreatePCBRouteDialog(window, targetEditObject))
                {
                    return CreateEditDialog(window, anal, dialog, targetEditObject, selectedObject);
                }

            case PCBItemType.BitType.ConnectionPoint:
                {
                    var dialog = RenranoModule.UIDialog.CreatePCBConnectionPointDialog(window, targetEditObject as ConnectionPoint);
                    bool result = CreateEditDialog(window, anal, dialog, targetEditObject, selectedObject);

                    // Rats are rebuilt for the whole board only when the connection-point dialog
                    // was accepted. This is checked through its DialogResult after
                    // CreateEditDialog has shown it.
                    if (dialog.DialogResult == true)
                    {
                        UpdateRatsCommand.Instance.UpdateAllRats(window);
                    }

                    return result;
                }

            case PCBItemType.BitType.MountPoint:
                {
                    var dialog = RenranoModule.UIDialog.CreatePCBMountPointDialog(window, targetEditObject as MountPoint);
                    return CreateEditDialog(window, anal, dialog, targetEditObject, selectedObject);
                }

            case PCBItemType.BitType.RouteRestrictedArea:
                {
                    var dialog = RenranoModule.UIDialog.CreatePCBRouteRestrictedAreaDialog(window, targetEditObject as RouteRestrictedArea);
                    return CreateEditDialog(window, anal, dialog, targetEditObject, selectedObject);
                }

            case PCBItemType.BitType.ComponentRestrictedArea:
                {
                    var dialog = RenranoModule.UIDialog.CreatePCBComponentRestrictedAreaDialog(window, targetEditObject as ComponentRestrictedArea);
                    return CreateEditDialog(window, anal, dialog, targetEditObject, selectedObject);
                }

            case PCBItemType.BitType.DrillRestrictedArea:
                {
                    var dialog = RenranoModule.UIDialog.CreatePCBDrillRestrictedAreaDialog(window, targetEditObject as DrillRestrictedArea);
                    return CreateEditDialog(window, anal, dialog, targetEditObject, selectedObject);
                }

            case PCBItemType.BitType.HeightLimitArea:
                {
                    var dialog = RenranoModule.UIDialog.CreatePCBHeightLimitAreaDialog(window, targetEditObject as HeightLimitArea);
                    return CreateEditDialog(window, anal, dialog, targetEditObject, selectedObject);
                }

            case PCBItemType.BitType.DesignRuleArea:
                {
                    var dialog = RenranoModule.UIDialog.CreatePCBDesignRuleAreaDialog(window, targetEditObject as DesignRuleArea);
                    return CreateEditDialog(window, anal, dialog, targetEditObject, selectedObject);
                }

            case PCBItemType.BitType.Polygon:
                {
                    var dialog = RenranoModule.UIDialog.CreatePCBPolygonDialog(window, targetEditObject as Polygon);
                    return CreateEditDialog(window, anal, dialog, targetEditObject, selectedObject);
                }

            case PCBItemType.BitType.AssemblyArea:
                {
                    var dialog = RenranoModule.UIDialog.CreatePCBAssemblyAreaDialog(window, targetEditObject as AssemblyArea);
                    return CreateEditDialog(window, anal, dialog, targetEditObject, selectedObject);
                }

            case PCBItemType.BitType.ErrorMark:
                // Error marks open no dialog. For DRC, MRC and FRC marks, the rule-check result
                // palette is activated, and row selection is deferred by a one-shot timer so it
                // runs after activation. Other mark types do nothing.
                switch (((ErrorMark)selectedObject).MarkType)
                {
                    case ErrorDataDictionaryType.DRC:
                        window.ParentWindow.ActivatePalette(PCBPaletteName.RuleCheckResult, true);
                        new OneTimer().SetAndStart(() => ((IRenranoService)window.ParentWindow).RuleCheckResultWindow.SelectRowsOfSelectedMarks());
                        break;

                    case ErrorDataDictionaryType.MRC:
                        window.ParentWindow.ActivatePalette(PCBPaletteName.RuleCheckResult, true);
                        new OneTimer().SetAndStart(() => ((IRenranoService)window.ParentWindow).RuleCheckResultWindow.SelectRowsOfSelectedMarks());
                        break;

                    case ErrorDataDictionaryType.FRC:
                        window.ParentWindow.ActivatePalette(PCBPaletteName.RuleCheckResult, true);
                        new OneTimer().SetAndStart(() => ((IRenranoService)window.ParentWindow).RuleCheckResultWindow.SelectRowsOfSelectedMarks());
                        break;
                }
                break;

            case PCBItemType.BitType.FootPrintFile:
                {
                    // The footprint is wrapped with the window's environment for the edit dialog,
                    // which is owned by the parent window rather than the PCB window.
                    var footPrint = new IOFootPrint() { FootPrint = targetEditObject as FootPrint, Environment = window.Environment };
                    using (var dialog = RenranoModule.UIDialog.CreateEditFootPrintDialog(window.ParentWindow, footPrint))
                    {
                        if (dialog.ShowDialog() == true)
                        {
                            using (window.CreateSection_SheetMultiEntryCommand())
                            {
                                var a0 = new ReplaceCommandBuilder(window);
                                var result = dialog.GetSymbol();

                                // The dialog's resulting footprint replaces the live object's
                                // properties. The object's cache is then cleared, and true is
                                // returned from inside the section.
                                a0.GetPropertyCommand(selectedObject, result.FootPrint).Do();
                                selectedObject.ClearCache();

                                return true;
                            }
                        }
                    }
                }
                break;

            case PCBItemType.BitType.Panel:
                var panelDialog = RenranoModule.UIDialog.CreatePCBPanelDialog(window, targetEditObject as Panel);
                var dialogResult = panelDialog.ShowDialog();
                // A canceled panel dialog leaves the switch, so EditObject returns false.
                if (dialogResult != true) break;
                using (window.CreateSection_SheetMultiEntryCommand())
                {
                    var a0 = new ReplaceCommandBuilder(window);
                    var commandList = new List<ICommandStacker>();
                    commandList.Add(a0.GetPropertyCommand(selectedObject, panelDialog.GetClonePanel()));

                    window.Environment.IsUnCheck_StartArea2MoveObject = false;

                    foreach (var item in commandList)
                    {
                        item.Do();
                    }
                    return true;
                }
        }

        return false;
    }

    #endregion

    #region GetObjectForEditProperty

    /// <summary>
    /// Returns the object for the last ID in the temp selection. Returns null while the caretaker
    /// reports a running operation, when nothing is selected, or when GetData finds no object for
    /// that ID.
    /// </summary>
    private AbstractData GetObjectForEditProperty(IPCBDataCore window)
    {
        if (window.Catetaker.IsRunningOperation) return null;

        var selectedIDs = window.TempDataManager.SelectedIDs.ToArray();

        if (selectedIDs.Length < 1) return null;

        var obj = window.GetData(selectedIDs[selectedIDs.Length - 1]);

        if (obj is null) return null;

        return obj;
    }

    #endregion
    #region インターフェース

    /// <summary>
    /// Runs the edit only when the command has no parameters. Any parameter makes it return Failed
    /// without opening a dialog.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            return this.RunEditOnSelection(window, mgr);
        }

        return OperationResult.Failed;
    }

    /// <summary>
    /// With no parameters, this delegates to the EditSelectedObject command and reports true.
    /// Otherwise it returns false and does nothing.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int cnt = anal.Parameters.Count;

        if (cnt == 0)
        {
            window.CommandManager.Commands.EditSelectedObject.Exucecute();
            return true;
        }

        return false;
    }

    /// <summary>
    /// Returns OperationResult.Failed on every path, whether or not an edit was applied. The anal
    /// argument is the mode manager, passed on to EditObject.
    /// </summary>
    public OperationResult RunEditOnSelection(IPCBDataCore window, DetailCommandModeManager anal)
    {
        AbstractData targetObject = GetObjectForEditProperty(window);

        if (targetObject is not null)
        {
            AbstractData selectedObject = targetObject;
            {
                // The dialog edits this Clone(false) copy, so the live object changes only through
                // the commands EditObject builds.
                AbstractData targetEditObject = selectedObject.Clone(false);
                if (EditObject(window, anal, selectedObject, targetEditObject))
                {
                    // The selected IDs are captured before Clear(true) empties the temp data. They
                    // are then re-selected and the view is refreshed, so the selection reflects
                    // the replaced objects.
                    var selectedIDs = window.TempDataManager.SelectedObjects.Keys.ToArray();
                    window.TempDataManager.Clear(true);

                    window.CommandManager.Commands.SelectObjects.Exucecute([.. selectedIDs]);
                    window.CommandManager.Commands.Refresh.Exucecute();
                }
            }
        }

        return OperationResult.Failed;
    }

    /// <summary>
    /// Always reports NotCommand, whatever the parameters. The parameter count is read and
    /// discarded.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        _ = anal.Parameters.Count;

        return CommandEntryType.NotCommand;
    }

    /// <summary>
    /// PDCommand.PR is the text form of this command.
    /// </summary>
    public override string ToString()
        => PDCommand.PR;

    /// <summary>
    /// Enabled only when calling EqualsAny() with no arguments on the current mode's
    /// DetailCmdExecuteType returns false.
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    #region ライセンス

    /// <summary>
    /// The command is available down to the ViewerLimit license level.
    /// </summary>
    public override ApplicationRole.LimitStateType LimitLevel { get => ApplicationRole.LimitStateType.ViewerLimit; }

    #endregion

    #endregion
}
