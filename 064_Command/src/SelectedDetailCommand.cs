/*
 * Handles a mouse move while objects are selected. After the shared drag threshold is first
 * crossed, the objects under the press point are checked in order. An unselected pin point on a
 * schematic sheet starts a wire. A handle hit on the last pick, if that pick is selected, starts a
 * handle drag in HANDLE snap mode. A pick that is already selected drags the whole selection.
 * Otherwise, when dragging is allowed, one target replaces the selection and is moved. Every other
 * case falls through to pan, label refresh, origin store and commit.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.SchemaData.Environment;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using static Renrano.Interface.RenranoModule;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Document;
using Renrano.Resources;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Identifier;
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Forms;

internal sealed class SelectedDetailCommand : PointCommandBase
{
    private static SelectedDetailCommand instance;

    private SelectedDetailCommand()
    {
    }

    public static SelectedDetailCommand GetInstance()
    {
        if (instance == null)
        {
            instance = new SelectedDetailCommand();
        }

        return instance;
    }

    /// <summary>
    /// Picking uses the stored press point rather than x and y, so the object where the drag began
    /// decides what happens.
    /// </summary>
    public override OperationResult Execute(IDataCore window, int x, int y, DetailCommandModeManager modeManager)
    {
        var drawSetting = AbstractConfig.DrawSettingConfig;
        // This runs once per press: the flag is cleared when the threshold is crossed, so later
        // moves go straight to the fall-through sequence.
        if (window.DocConfig.IsUnCheck_StartArea2MoveObject)
        {
            var downPoint = window.DocConfig.LeftMouseDownPoint;
            if (NoneSelectDetailCommand.IsMovedBeyondThreshold(window, x, y))
            {
                window.DocConfig.IsUnCheck_StartArea2MoveObject = false;
                if (!window.DocConfig.IsMarkeyZoom)
                {
                    var pickedIds = window.ActiveDocument.GetPicIDs(window.SchematicEnvironment, window.DataManager, window.TempDataManager, downPoint.X, downPoint.Y, true);
                    if (pickedIds.Any())
                    {
                        // Rejected IDs are removed after the loop, because removing them during
                        // the foreach would throw.
                        var invalidIds = new HashSet<int>();
                        foreach (var id in pickedIds)
                        {
                            // Objects missing from the data manager, or rejected by
                            // MoveCommand.CanDragObject, are left out of the handle and drag
                            // checks.
                            if (!window.DataManager.Objects.AllObjectsContainsKey(id))
                            {
                                invalidIds.Add(id);
                                continue;
                            }
                            var data = window.DataManager.Objects[id];
                            if (!MoveCommand.CanDragObject(window, data))
                            {
                                invalidIds.Add(id);
                                continue;
                            }
                            if (data.ObjectType == ItemType.PinPointItem)
                            {
                                // The first qualifying pin point in pick order starts the wire
                                // immediately, before rejected IDs are removed. There is no search
                                // for the nearest pin point, and the selection is left as it is.
                                if (EditType_.IsSchematicSheetType(window.CommandManager.EditType) && !window.TempDataManager.SelectedObjects.CheckIsSelected(data, true))
                                {
                                    ReleaseLeftMouseCommand.GetInstance().Execute(window);
                                    window.CommandManager.Commands.SignalWire.Exucecute();
                                    NetNameWireCommand.GetInstance().Execute(window, data.CenterPoint(), modeManager);
                                    return OperationResult.NONE;
                                }
                            }
                        }

                        foreach (var id in invalidIds)
                        {
                            pickedIds.Remove(id);
                        }

                        if (pickedIds.Any())
                        {
                            // Handle checks apply only to the last remaining pick, and only when
                            // it is already selected.
                            if (window.TempDataManager.SelectedObjects.ContainsKey(pickedIds.Last()))
                            {
                                var target = window.DataManager.Objects[pickedIds.Last()];
                                var handle = window.ActiveDocument.GetHandleTypeOfScreenPoint(target, downPoint);

                                var handleType = handle.Type1;
                                var handleIndex = handle.Type2;
                                if (handleType != ItemHandleType.NONE)
                                {
                                    // The handle mask is narrowed only when exactly one object is
                                    // selected. HandleType is ANDed with the hit handle. With an
                                    // index, the entry at that index is ANDed with the hit handle
                                    // and every other entry is masked with NONE.
                                    if (window.TempDataManager.SelectedObjects.Objects.Count() == 1)
                                    {
                                        if (!handleIndex.HasValue)
                                        {
                                            target.HandleType &= handleType;
                                        }
                                        else
                                        {
                                            for (var i = 0; i < target.HandleTypes.Length; ++i)
                                            {
                                                target.HandleTypes[i] &= i == handleIndex.Value
                                                    ? handleType
                                                    : ItemHandleType.NONE;
                                            }
                                        }
                                    }

                                    // OldMousePoint is moved to the handle's screen position
                                    // before the move starts; -1 is passed when there is no index.
                                    // HANDLE is the only result here other than NONE.
                                    window.DocConfig.OldMousePoint = window.ActiveDocument.GetDu2ScreenPoint(target.GetHandlePoint(handleType, handleIndex ?? -1));
                                    ReleaseLeftMouseCommand.GetInstance().Execute(window);
                                    window.CommandManager.Commands.MoveSelectedObjects.Exucecute();
                                    window.DocConfig.SetSnapMode(SnapMode.HANDLE);
                                    return OperationResult.HANDLE;
                                }
                            }

                            // If dragging is not allowed, or the last pick had no handle, the
                            // method falls through unless this branch applies.
                            if (drawSetting.IsAllowDragObject)
                            {
                                var targetId = pickedIds.Last();
                                foreach (var id in pickedIds)
                                {
                                    var data = window.DataManager.AllObjectsGetObject(id);
                                    // The first pick, in pick order, that is already selected
                                    // causes the whole current selection to be dragged from the
                                    // press point. Attribute remapping seen up to then is
                                    // discarded.
                                    if (window.ActiveDocument.TempDataManager.SelectedObjects.Keys.Contains(data.ID))
                                    {
                                        ReleaseLeftMouseCommand.GetInstance().Execute(window);
                                        SelectDetailCommand.GetInstance().Execute(window, modeManager);
                                        window.DocConfig.OldMousePoint = window.DocConfig.LeftMouseDownPoint;
                                        window.CommandManager.Commands.MoveSelectedObjects.Exucecute();
                                        return OperationResult.NONE;
                                    }

                                    // An attribute with a parent redirects the target to that
                                    // parent, and the last such attribute wins. Example: picks
                                    // [attribute of P, B] make P the target, not B.
                                    if (data.ObjectType.ToBitType() == ItemType.BitType.AttributeItem && data.Parent != null)
                                    {
                                        targetId = ((AbstractData)data.Parent).ID;
                                    }
                                }

                                // The selection is cleared so that only the chosen target is
                                // selected before MoveSelectedObjects starts.
                                ReleaseLeftMouseCommand.GetInstance().Execute(window);
                                window.TempDataManager.SelectedObjects.Clear();
                                SelectObjectCommand.GetInstance().Execute(window, targetId, false);
                                SelectDetailCommand.GetInstance().Execute(window, modeManager);
                                window.CommandManager.Commands.MoveSelectedObjects.Exucecute();
                                return OperationResult.NONE;
                            }
                        }
                    }
                }
            }
        }

        // Fall-through reached when the threshold is not crossed, the check has already run, zoom
        // is active, no picks remain, or dragging is off with no handle hit.
        PanViewCommand.GetInstance().Execute(window, x, y);
        LabelRefresher.GetInstance().Execute(window, x, y);
        StoreMouseOriginCommand.GetInstance().Execute(window, x, y);
        CommitCommand.GetInstance().Execute(window, x, y);
        return OperationResult.NONE;
    }

    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.SELECTED;
}
