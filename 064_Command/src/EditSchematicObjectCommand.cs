/*
 * Opens a dialog to edit the single selected schematic object and commits the result to the undo
 * history. Execute and ExecuteAtUnitConsideration accept only calls with zero parameters.
 * EditByObjectType clones the selected object and picks a dialog by its bit type. The user edits
 * the clone, and on OK a LibraryUpdateRunner edit command applies the clone to the original. Some
 * types instead call BeginMemorizing on the original and then CopyFrom, inside a sheet multi-entry
 * section. After a confirmed edit, the selection is rebuilt and the view refreshed.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Interface;
using static Renrano.Data.IO.Parts;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using System.Collections.Generic;
using System.Linq;

using static Renrano.Utility.Const.ApplicationRole;
using static Renrano.Utility.Type.OperationResult;
using Renrano.Utility.Extension;
using System;
using Renrano.Utility.Type;
using Renrano.Utility.Command;
using Renrano.Command.Schematic.DetailCommand;
using Header = Renrano.Data.IO.Parts.Header;

internal sealed class EditSchematicObjectCommand : OperationCommand
{
    /// <summary>
    /// Edits a placed symbol and returns false when the dialog is cancelled or reports no change,
    /// true otherwise. A symbol with a parent library goes through the library dialog and a
    /// possible symbol group, gate or variation swap. A symbol without one goes through the plain
    /// symbol dialog.
    /// </summary>
    private bool? EditSelectedObjectDialog(IDataCore window, Symbol cp)
    {
        if (cp.ParentLibrary != null)
        {
            Library r = null;
            Symbol x = null;
            // The using block disposes the library dialog before any history work starts,
            // including on the two early false returns.
            using (var sel = RenranoModule.UIDialog.CreateEditLibraryDialog(window, cp))
            {
                var result = sel.ShowDialog();
                if (result != true) return false;
                else if (sel.NoChange) return false;
                // The pair holds the chosen library in Type1 and the chosen symbol in Type2; a
                // null pair leaves x null, which ends the method with false.
                var pair = sel.GetLibraryAndSymbol();
                if (pair != null)
                {
                    r = pair.Type1;
                    x = pair.Type2;
                }
            }
            if (x == null) return false;
            // Collects every data core touched by the swap helpers so each can be refreshed once
            // after the section closes; the HashSet keeps a core that is added twice from being
            // refreshed twice.
            HashSet<IDataCore> cores = new HashSet<IDataCore>();
            // The section groups all history entries made below into one sheet-level multi-entry
            // command.
            using (var sheetSection = window.CreateSection_SheetMultiEntryCommand())
            {
                var ed = new LibraryUpdateRunner(window);
                // Checks run from coarsest to finest: symbol group, then gate, then path. Only the
                // first difference found decides the kind of update.
                if (x.SymbolGroupInstanceID != cp.SymbolGroupInstanceID)
                {
                    // Library history is pushed before the swap helpers run, so the library state
                    // before the change is recorded.
                    ed.PushHistory(cp.ParentLibrary, r);

                    // When only the group differs and the gate numbers match, no swap helper runs.
                    // Only the library history pushed above is committed.
                    if (cp.GetGateNumber() != x.GetGateNumber())
                    {
                        ReplaceLibraryCommand.SetActiveSymbolGroupToLibrary_And_SetActiveGateIndexToLibrary(window, cp, r, x, cores);
                    }
                }
                else if (x.GateInstanceID != cp.GateInstanceID)
                {
                    ed.PushHistory(cp.ParentLibrary, r);
                    ReplaceLibraryCommand.SetActiveGateIndexToLibrary_Detail(window, cp, r, x, cores);
                }
                else if (x.Path != cp.Path)//variationで差があった
                {
                    ed.PushHistory(cp.ParentLibrary, r);

                    // Deep-clones the chosen variation so the placed symbol gets its own instance.
                    // The clone is attached to the library's gate entry for the current group and
                    // gate, and its inner attributes are bound to the attribute mode setting
                    // before replacement.
                    var newSymbol = x.Clone(true) as Symbol;
                    var lhg = r.GetLibraryHasGate(cp.SymbolGroupInstanceID, cp.GateInstanceID);
                    var asm = window.SchematicEnvironment.GetModeSetting(ItemType.AttributeItem);

                    newSymbol.SetParentLibrary(lhg);
                    newSymbol.SetParentLibraryToInnerAttributes(asm);

                    ReplaceLibraryCommand.Instance.ReplaceSymbolOrAutoSwap(window, cp, newSymbol);
                }
                else
                {
                    // With group, gate and path all unchanged, the symbol and library edits are
                    // both recorded as history for the commit below.
                    ed.PushHistory(cp, x);
                    ed.PushHistory(cp.ParentLibrary, r);
                }
                // Commits every history entry pushed on the runner as one edit, still inside the
                // sheet section.
                ed.CreateEditCommand().Do();

                cores.Add(window);
            }
            // Refresh runs after the section is disposed, once per collected core, and the current
            // window is always included.
            foreach (var core in cores) core.CommandManager.Commands.Refresh.Exucecute();
        }
        else
        {
            var dialog = RenranoModule.UIDialog.CreateEditSymbolDialog(window, cp);
            // The finally block disposes the dialog on every exit, including the early return on
            // NoChange.
            try
            {
                var result = dialog.ShowDialog();
                if (result == true)
                {
                    if (dialog.NoChange) return false;
                    var symbol = dialog.GetSymbol();
                    // Paths are compared by the ID taken from them. A different ID reselects the
                    // symbol from the library by the new path, while the same ID replaces the
                    // symbol's content in place.
                    if (Header.Path2ID(symbol.Path) != Header.Path2ID(cp.Path))
                    {
                        //違うパス Symbolを取得しなおしてselect
                        window.CommandManager.Commands.SetActiveSymbolIndexToLibrary.Exucecute(cp.ID, symbol.Path);
                    }
                    else
                    {
                        var ed = new LibraryUpdateRunner(window);
                        ed.CreateReplaceCommand(cp, symbol).Do();
                    }
                }
            }
            finally
            {
                dialog?.Dispose();
            }
        }

        window.test();
        return true;
    }
    /// <summary>
    /// Shows the dialog for a clone and, on OK, commits the clone's state onto the original data
    /// through one edit command. The dialog's nullable result is returned unchanged, so cancel
    /// gives false or null, and the dialog is disposed whether or not the user confirmed.
    /// </summary>
    private bool? EditSelectedObjectDialog(IDataCore window, IDialog dialog, AbstractData data, AbstractData dataClone)
    {
        var result = dialog.ShowDialog();
        if (result == true)
        {
            var ed = new LibraryUpdateRunner(window);
            ed.CreateEditCommand(data, dataClone).Do();

        }
        dialog.SafeDispose();

        return result;
    }
    /// <summary>
    /// Only a call with no parameters runs the edit; any parameter count other than zero returns
    /// Fail.
    /// </summary>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return EditByObjectType(window, mgr);
            default:
                return Fail;
        }
    }
    /// <summary>
    /// With no parameters, the edit goes through the EditSelectedObject command of the window's
    /// command manager instead of calling EditByObjectType directly.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.EditSelectedObject.Exucecute();
                break;
            default:
                return false;
        }
        return true;
    }
    /// <summary>
    /// Works on the single selected object of the active document. It returns Fail at once while
    /// the caretaker is running an operation. Every path ends in OperationResult.Fail, so callers
    /// see a confirmed edit only through the refreshed selection.
    /// </summary>
    public OperationResult EditByObjectType(IDataCore window, DetailCommandModeManager mgr)
    {
        ISchDrawingDocument document = window.ActiveDocument;
        // Both loops run at most one pass; the break statements at their ends act as a single exit
        // point.
        while (document != null)
        {
            if (window.Catetaker.IsRunningOperation)
            {
                return OperationResult.Fail;
            }
            while (true)
            {
                // Navigation highlights and the color filter are cleared before the dialog opens,
                // whether or not an edit follows.
                var list = window.TempDataManager.NavigationObjects;
                list.Clear();
                window.SchematicEnvironment.ColorFilter?.Clear();
                var selObj = window.TempDataManager.SelectedObjects.Keys;
                // Zero or several selected objects make no edit and skip the reselect step.
                if (1 == selObj.Count())
                {
                    int id = selObj.Last();
                    if (!window.DataManager.AllObjectsContainsKey(id)) return Fail;
                    AbstractData x = window.DataManager.AllObjectsGetObject(id);
                    if (x == null) return Fail;
                    if (!window.TempDataManager.SelectedObjects.Keys.Contains(x.ID)) return Fail;

                    bool? result = false;

                    // Clone(false) gives the copy that the dialogs edit. Its Parent is set to the
                    // original's parent so it is edited in the same context, and the original
                    // stays untouched until a commit.
                    if (x.Clone(false) is AbstractData x2)
                    {
                        x2.Parent = x.Parent;
                        switch (x.ObjectType.ToBitType())
                        {
                            case ItemType.BitType.LineItem:
                                result = EditSelectedObjectDialog(window, RenranoModule.UIDialog.CreateLineDialog(window, x2 as Line), x, x2);
                                break;
                            case ItemType.BitType.RectangleItem:
                                result = EditSelectedObjectDialog(window, RenranoModule.UIDialog.CreateRectangleDialog(window, x2 as Rectangle), x, x2);
                                break;
                            case ItemType.BitType.TextItem:
                                result = EditSelectedObjectDialog(window, RenranoModule.UIDialog.CreateTextDialog(window, x2 as Text), x, x2);
                                break;
                            // Check boxes that belong to a parent object are skipped. On OK,
                            // BeginMemorizing records the original's state into the window history
                            // before CopyFrom overwrites it, so undo can restore it. result stays
                            // false, so no reselect follows.
                            case ItemType.BitType.CheckBox:
                                {
                                    if (x2.GetParentObject() != null) break;
                                    //記憶処理
                                    var dialog = RenranoModule.UIDialog.CreateCheckBoxDialog(window, x2 as CheckBox);
                                    {
                                        var sel = dialog.ShowDialog();
                                        if (sel == true)
                                        {
                                            using var sheetSection = window.CreateSection_SheetMultiEntryCommand();

                                            if (x is CheckBox cb)
                                            {
                                                x.BeginMemorizing(window, window.History);

                                                cb.CopyFrom(dialog.CheckBox);
                                            }

                                        }
                                    }
                                    dialog.SafeDispose();
                                    break;
                                }
                            // Radio buttons inside a parent object are skipped. Buttons whose
                            // check state can change are memorized before the copy, so one undo
                            // restores the whole group.
                            case ItemType.BitType.RadioButton:
                                {
                                    if (x2.GetParentObject() != null) break;
                                    //記憶処理

                                    var dialog = RenranoModule.UIDialog.CreateRadioButtonDialog(window, x2 as RadioButton);
                                    var sel = dialog.ShowDialog();
                                    if (sel == true)
                                    {
                                        using var sheetSection = window.CreateSection_SheetMultiEntryCommand();
                                        if (x is RadioButton rb)
                                        {
                                            //グループ名を変えた場合、元々のグループのチェックを外すか確認する
                                            if (rb.GroupName != dialog.RadioButton.GroupName && dialog.RadioButton.IsChecked)
                                            {
                                                if (rb.ShouldUncheckBeforeChangingGroup(dialog.RadioButton.GroupName))
                                                    dialog.RadioButton.SetCheckState(false);
                                                else
                                                {
                                                    foreach (var item in RadioButton.AllRadioButtons(window).Where(a => a.GroupName == dialog.RadioButton.GroupName))
                                                    {
                                                        item.BeginMemorizing(window, window.History);
                                                    }
                                                }
                                            }
                                            //すでにグループに属しているオブジェクトにチェックを入れる場合
                                            if (rb.IsChecked != dialog.RadioButton.IsChecked && dialog.RadioButton.IsChecked)
                                                foreach (var item in RadioButton.AllRadioButtons(window).Where(a => a.GroupName == rb.GroupName))
                                                {
                                                    item.BeginMemorizing(window, window.History);
                                                }
                                            // The edited button is memorized last, after its group
                                            // peers and right before CopyFrom applies the dialog's
                                            // state.
                                            x.BeginMemorizing(window, window.History);
                                            //実際の変更
                                            rb.CopyFrom(dialog.RadioButton);

                                        }
                                    }
                                    dialog.SafeDispose();
                                    break;
                                }
                            // The clone keeps its parent only when it is a Frame; any other parent
                            // is cleared. Shared attribute and text are copied from the original,
                            // a null text becomes an empty string, and the original's parent
                            // object is passed to the dialog.
                            case ItemType.BitType.AttributeItem:
                                {
                                    if (!(x2.Parent is Frame))
                                        x2.Parent = null;
                                    x2.SharedAttribute = x.SharedAttribute;
                                    x2.SharedText = x.SharedText ?? string.Empty;
                                    var parent = x.GetParentObject();

                                    result = EditSelectedObjectDialog(window, RenranoModule.UIDialog.CreateAttributeTextDialog(window, x2 as AttributeText, parent), x, x2);
                                }
                                break;
                            case ItemType.BitType.PolygonItem:
                                result = EditSelectedObjectDialog(window, RenranoModule.UIDialog.CreatePolygonDialog(window, x2 as Polygon), x, x2);
                                break;
                            case ItemType.BitType.CircleItem:
                                result = EditSelectedObjectDialog(window, RenranoModule.UIDialog.CreateCircleDialog(window, x2 as Circle), x, x2);
                                break;
                            case ItemType.BitType.ArcItem:
                                result = EditSelectedObjectDialog(window, RenranoModule.UIDialog.CreateArcDialog(window, x2 as Arc), x, x2);
                                break;
                            case ItemType.BitType.ImageItem:
                                // The image dialog's result is not stored, so the reselect step
                                // does not run for images.
                                EditSelectedObjectDialog(window, RenranoModule.UIDialog.CreateImageDialog(window, x2 as Renrano.Data.Image), x, x2);
                                break;
                            case ItemType.BitType.PCBImage:
                                {
                                    var dialog = RenranoModule.UIDialog.CreatePCBViewImageDialog(window, x2 as PCBImage);
                                    var sel = dialog.ShowDialog();
                                    if (sel == true)
                                    {
                                        using var sheetSection = window.CreateSection_SheetMultiEntryCommand();

                                        // Memorized before CopyFrom so the whole change, including
                                        // the snap image key updated below, is undone together.
                                        x.BeginMemorizing(window, window.History);
                                        if (x is PCBImage img)
                                        {
                                            // The target sheet ID is read before and after the
                                            // copy so the snap image is checked again only when
                                            // the target sheet changed.
                                            var old = img.TargetPcbSheet.ID;

                                            img.CopyFrom(dialog.PCBImage);

                                            var te = img.TargetPcbSheet.ID;
                                            // Runs at most once, since every path ends in break.
                                            // RefPcbID is cleared when the target sheet is gone,
                                            // when no target PCB is found, or when the snap image
                                            // is not active for the new key. It is left unchanged
                                            // when the provider is null or the snap image is still
                                            // active.
                                            while (img.UseSnapImage != null && old != te)
                                            {
                                                if (img.TargetPcbSheet == null) 
                                                {
                                                    //assignsheetの場合
                                                    img.UseSnapImage.Key.RefPcbID = string.Empty;
                                                    break;
                                                }
                                                var provider = window.ParentProject?.AssignSheetProvider;
                                                PcbImageKey pcbImageKey = null;
                                                if (provider == null) break;
                                                var cookWatch = provider.GetTargetPcbs(img.TargetPcbSheet.CreateAssignSheet()).FirstOrDefault();
                                                if (cookWatch == null)
                                                {
                                                    //存在しない
                                                    img.UseSnapImage.Key.RefPcbID = string.Empty;
                                                    break;
                                                }
                                                // The new key keeps the image's PcbImageId and
                                                // points at the first target PCB of the new sheet.
                                                // Only this key is checked against the snap image.
                                                pcbImageKey = new PcbImageKey()
                                                {
                                                    PcbImageId = img.ImageKey.PcbImageId,
                                                    RefPcbID = cookWatch.PCBID
                                                };
                                                if (img.UseSnapImage.IsActiveImage(img, pcbImageKey))
                                                {
                                                    //Sheetが変わり、SnapImageが使えた場合
                                                    break;
                                                }
                                                img.UseSnapImage.Key.RefPcbID = string.Empty;
                                                break;
                                            }
                                        }

                                    }
                                    dialog.SafeDispose();
                                }
                                break;
                            case ItemType.BitType.PinItem:
                                // The pin clone is detached from its parent; the shared pin name
                                // and number are copied from the original so the dialog shows
                                // them.
                                x2.Parent = null;
                                x2.SharedPinName = x.SharedPinName;
                                x2.SharedPinNo = x.SharedPinNo;
                                result = EditSelectedObjectDialog(window, RenranoModule.UIDialog.CreateEditPinDialog(window, x2 as Pin), x, x2);
                                break;
                            case ItemType.BitType.PowerPinItem:
                                result = EditSelectedObjectDialog(window, RenranoModule.UIDialog.CreateEditPowerPinDialog(window, x2 as PowerPin), x, x2);
                                break;
                            case ItemType.BitType.PortPinItem:
                                result = EditSelectedObjectDialog(window, RenranoModule.UIDialog.CreateEditPortPinDialog(window, x2 as PortPin), x, x2);
                                break;
                            case ItemType.BitType.SymbolItem:
                                //Symbol(parts)はここで置き換え編集
                                var symbol = x as Symbol;
                                // Symbols pass the original object, not the clone, because the
                                // symbol editor swaps or replaces it through the library rather
                                // than through a clone commit.
                                result = EditSelectedObjectDialog(window, symbol);
                                break;
                            case ItemType.BitType.SignalWireItem:
                                var dialogSig = RenranoModule.UIDialog.CreateSignalWireDialog(window, x2 as SignalWire);
                                result = dialogSig.ShowDialog();
                                if (result == true)
                                {
                                    var data = x;
                                    var clone = x2;

                                    using var sheetSection = window.CreateSection_SheetMultiEntryCommand();

                                    // Net renaming is compared through the defined net name of the
                                    // original wire's net. A wire whose net already carries the
                                    // clone's name skips the renaming and only gets the edit
                                    // commit below.
                                    var network = window.ParentProject.GetNetCalculator();
                                    if (network.ToDefinedNetName(data.SharedNetName) != clone.SharedNetName)
                                    {
                                        HashSet<string> sameNets = new HashSet<string>();
                                        // Every entry added is the original wire's shared net
                                        // name, so the set ends with one entry when the net
                                        // contains any signal wire and with none otherwise. The
                                        // prioritized-name command then runs once or not at all.
                                        foreach (var sig in network.Nets[network.ToDefinedNetName(data.SharedNetName)])
                                        {
                                            if (sig.ObjectType.ToBitType() == ItemType.BitType.SignalWireItem)
                                                sameNets.Add(x.SharedNetName);
                                        }

                                        // When the original name is itself the defined name, the
                                        // rename goes through the label-setting command for this
                                        // wire. Otherwise a prioritized net name is set at project
                                        // level and the calculator cache is rebuilt by hand.
                                        if (network.ToDefinedNetName(data.SharedNetName) == data.SharedNetName)
                                        {
                                            //定義情報
                                            window.CommandManager.Commands.SetNetNameWithLabel.Exucecute(data.ID, clone.SharedNetName);
                                        }
                                        else
                                        {
                                            foreach (var name in sameNets)
                                            {
                                                window.ParentProject.Commands.SetSchematicPrioritizedNetName.Exucecute(
                                                    data.SharedNetName, clone.SharedNetName);
                                            }
                                            //手動でキャッシュの再生成をキックする。
                                            window.ParentProject.RefreshNetCaluculatorCache();
                                        }
                                    }

                                    // Wire properties are committed from the clone after any net
                                    // rename, still inside the same sheet section.
                                    var edit = new LibraryUpdateRunner(window);
                                    edit.CreateEditCommand(data, clone).Do();
                                }
                                dialogSig.SafeDispose();
                                break;
                            case ItemType.BitType.LabelItem:
                                result = EditSelectedObjectDialog(window, RenranoModule.UIDialog.CreateLabelDialog(window, x2 as Label), x, x2);
                                break;
                            case ItemType.BitType.BusItem:
                                result = EditSelectedObjectDialog(window, RenranoModule.UIDialog.CreateBusDialog(window, x2 as Bus), x, x2);
                                break;
                            case ItemType.BitType.NoteItem:
                                result = EditSelectedObjectDialog(window, RenranoModule.UIDialog.CreateNoteDialog(window, x2 as Note), x, x2);
                                break;
                            case ItemType.BitType.ArrowItem:
                                result = EditSelectedObjectDialog(window, RenranoModule.UIDialog.CreateArrowDialog(window, x2 as Arrow), x, x2);
                                break;
                            case ItemType.BitType.FreeLineItem:
                                result = EditSelectedObjectDialog(window, RenranoModule.UIDialog.CreateFreeLineDialog(window, x2 as FreeLine), x, x2);
                                break;
                            case ItemType.BitType.DeviceBlockItem:
                                // Device blocks are edited by their own command using the block's
                                // device ID. result is set to true so the selection is rebuilt
                                // afterwards.
                                var devBlock = x as DeviceBlock;
                                window.CommandManager.Commands.EditDeviceBlock.Exucecute(devBlock.DeviceID);
                                result = true;
                                break;
                            case ItemType.BitType.ConnectionPoint:
                                result = EditSelectedObjectDialog(window, RenranoModule.UIDialog.CreateConnectionPointDialog(window, x2 as ConnectionPoint), x, x2);
                                break;
                            // Any other object type opens no dialog and makes no change.
                            default:
                                break;
                        }
                    }
                    if (result == true)
                    {
                        // Keys are copied into a list first, because the selection collection is
                        // cleared and then refilled by SelectObject while these IDs are replayed.
                        List<int> keys = new List<int>();
                        foreach (var item in window.TempDataManager.SelectedObjects.Keys)
                        {
                            keys.Add(item);
                        }
                        window.TempDataManager.SelectedObjects.Clear();

                        foreach (var item in keys)
                        {
                            window.CommandManager.Commands.SelectObject.Exucecute(item);
                        }
                        window.CommandManager.Commands.Refresh.Exucecute();
                    }
                }
                break;
            }
            break;
        }
        return OperationResult.Fail;
    }

    /// <summary>
    /// The switch has only a default branch, so any parameter count returns DoNothing and the
    /// caretaker records no entry for this command itself.
    /// </summary>
    public override Memento.CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            default:
                break;
        }
        return Memento.CommandEntryType.DoNothing;
    }

    public override string ToString() => "EditObject";

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The command is disabled while the current detail mode is moving objects, and enabled in
        // every other mode.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(new object[] { DetailCmdExecuteType.MOVE_OBJECT });
    }

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
