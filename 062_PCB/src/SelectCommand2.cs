/*
 * Mouse-move handler for the select mode. On the first move past a 25-pixel drag threshold after a
 * press, it decides whether the press grabbed something. A handle of an already selected object
 * narrows that object's handle flags and starts MoveSelectedObjects. Otherwise, if the draw
 * settings allow dragging, the first movable object under the press point is selected if needed
 * and then moved. If nothing is grabbed, it draws a rectangle for area selection or marquee zoom,
 * and clears it while the drag stays within the threshold.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Collections.Generic;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

internal sealed class SelectCommand2 : DetailCommandBase
{
    #region フィールド
    private static SelectCommand2 _instance;
    #endregion

    private SelectCommand2() { }

    #region プロパティ
    public static SelectCommand2 GetInstance()
    {
        if (_instance == null)
        {
            _instance = new SelectCommand2();
        }
        return _instance;
    }
    #endregion

    #region メソッド
    /// <summary>
    /// Compares the squared screen-pixel distance with 25 squared, so no square root is needed.
    /// Example: a press at (100,100) and a cursor at (115,120) give 225+400 = 625, which is not
    /// above 625, so the result is false. At (115,121) the sum is 666 and the result is true.
    /// </summary>
    public static bool IsMouseDragBeyondThreshold(IPCBDataCore dataCore,int x, int y)
    {
        PCBDrawSettingConfig config = AbstractConfig.PCBDrawSettingConfig;

        Point start = dataCore.Environment.LeftMouseDownPoint;
        double diaX = Math.Abs(x - start.X);
        double diaY = Math.Abs(y - start.Y);

        double diaL = diaX * diaX + diaY * diaY;
        double tSt = 25d * 25d;
        if(tSt < diaL) { return true; }
        else { return false; }
    }

    public override OperationResult Execute3(IPCBDataCore dataCore, int x, int y, DetailCommandModeManager commandMode)
    {
        // The flag is cleared as soon as the threshold is passed. After that first pass, later
        // calls skip this whole block until the flag is set again.
        bool isUnCheckMove_StartArea2MoveObject = dataCore.Environment.IsUnCheck_StartArea2MoveObject;
        if(isUnCheckMove_StartArea2MoveObject)
        {
            PCBDrawSettingConfig config = AbstractConfig.PCBDrawSettingConfig;
            Point start = dataCore.Environment.LeftMouseDownPoint;
            if(IsMouseDragBeyondThreshold(dataCore, x, y))
            {
                dataCore.Environment.IsUnCheck_StartArea2MoveObject = false;
                if(dataCore.Environment.IsMarkeyZoom == false)
                {
                    // Objects are picked at the mouse-down point, not at the cursor, so the drag
                    // belongs to whatever lay under the press.
                    List<AbstractData> selectedPicObjects = dataCore.ActiveDocument.GetSortedPicObjects(dataCore.Environment, dataCore.DataManager, dataCore.TempDataManager, start.X, start.Y);
                    if(selectedPicObjects.Any() == true)
                    {
                        foreach (AbstractData data in selectedPicObjects)
                        {
                            // Handles are checked only on objects that are already selected. The
                            // first such object with a handle under the press point ends the loop.
                            if (dataCore.TempDataManager.SelectedObjects.ContainsKey(data.ID) == true)
                            {
                                var handle = dataCore.ActiveDocument.GetHandleTypeOfScreenPoint(data, start);
                                var handleType = handle.Type1;
                                var line = handle.Type2;
                                if (handleType != ItemHandleType.NO_HANDLE)
                                {
                                    // ステータスによるフラグ変更
                                    if (dataCore.TempDataManager.SelectedObjects.Objects.Count() == 1)
                                    {
                                        // Flags are narrowed only when exactly one object is
                                        // selected. Without a line index, &= keeps only the
                                        // HandleType bits shared with the grabbed handle. With an
                                        // index, that entry of HandleTypes keeps those bits and
                                        // every other entry is ANDed with NO_HANDLE.
                                        if (line.HasValue == false)
                                        {
                                            data.HandleType &= handleType;
                                        }
                                        else
                                        {
                                            for (int i = 0; i < data.HandleTypes.Length; i++)
                                            {
                                                data.HandleTypes[i] &= (i == line) ? handleType : ItemHandleType.NO_HANDLE;
                                            }
                                        }
                                    }

                                    // A missing line index is passed as -1. The move starts from
                                    // the handle's own screen point, not the press point, with
                                    // vector snapping, and the left-button flag and the selected
                                    // area are cleared before Cancel is returned.
                                    PointL handlePoint = data.GetHandlePoint(handleType, (line ?? -1));
                                    dataCore.Environment.OldMousePoint = dataCore.ActiveDocument.GetDu2ScreenPoint(handlePoint);
                                    dataCore.Environment.SnapMode = PCBEnvironment.PCBSnapMode.VECTOR;
                                    dataCore.CommandManager.Commands.MoveSelectedObjects.Exucecute();
                                    // 強制終了フラグのＦＡＬＳＥ
                                    dataCore.Environment.IsLeftMouseDown = false;
                                    // 中間領域表示クリア
                                    dataCore.ActiveDocument.ClearSelectedArea();
                                    // 選択領域強制二重描画抑止用
                                    dataCore.Environment.IsLeftMouseDown = false;
                                    return OperationResult.Cancel;
                                }
                            }
                        }
                        // Fallback when no handle was hit: the first picked object that is not a
                        // Rat, ThermalLine or ErrorMark item, is not locked, and has no locked
                        // parent.
                        if (config.IsAllowDragObject)
                        {
                            AbstractData target = null;
                            foreach (AbstractData item in selectedPicObjects)
                            {
                                if (item.ItemType != PCBItemType.Rat && item.ItemType != PCBItemType.ThermalLine && item.ItemType != PCBItemType.ErrorMark && !item.SharedIsLocked)
                                {
                                    bool isParentLocked = (item.ParentData != null && item.ParentData.SharedIsLocked) == true;
                                    if(isParentLocked == false)
                                    {
                                        target = item;
                                        break;
                                    }
                                }
                            }
                            if(target != null)
                            {
                                dataCore.Environment.IsLeftMouseDown = false;
                                // 選択領域クリア
                                dataCore.ActiveDocument.ClearSelectedArea();

                                // An unselected target replaces the whole selection inside one
                                // CreateSection_SheetMultiEntryCommand scope. An already selected
                                // target keeps the existing selection for MoveSelectedObjects.
                                if (dataCore.TempDataManager.SelectedIDs.Contains(target.ID) == false)
                                {
                                    using (dataCore.CreateSection_SheetMultiEntryCommand())
                                    {
                                        // 選択解除
                                        dataCore.TempDataManager.SelectedObjects.Clear();
                                        ((IPCBCommandsExpansion)dataCore.CommandManager.Commands).SelectObjects.Exucecute(new Int32[] { target.ID });
                                    }
                                }
                                dataCore.CommandManager.Commands.MoveSelectedObjects.Exucecute();
                                return OperationResult.Normal;
                            }
                        }
                    }
                }
            }
        }

        MoveScreenCommand.Instance.Execute(dataCore, x, y);
        if (dataCore.Environment.IsLeftMouseDown && dataCore.ActiveDocument != null)
        {
            if (IsMouseDragBeyondThreshold(dataCore, x, y))
            {
                var point = dataCore.GetLogicPoint(new Point(x, y));
                // Marquee zoom draws an XOR fill area, and normal selection calls SetSelectedArea.
                // Both span from the logical mouse-down point to the cursor's logical position.
                if(dataCore.Environment.IsMarkeyZoom == true)
                {
                    dataCore.ActiveDocument.SetXorFillArea(dataCore.Environment.LeftMouseDownDuPoint.X, dataCore.Environment.LeftMouseDownDuPoint.Y, point.X, point.Y, 0x898989u, 0x1F1F1Fu);
                }
                else
                {
                    dataCore.ActiveDocument.SetSelectedArea(dataCore.Environment.LeftMouseDownDuPoint.X, dataCore.Environment.LeftMouseDownDuPoint.Y, point.X, point.Y, 0xFF0000u);
                }
            }
            else
            {
                // 選択領域クリア
                dataCore.ActiveDocument.ClearSelectedArea();
                dataCore.ActiveDocument.SetDevice();
            }
        }

        SetScreenPointCommand.Instance.Execute(dataCore, x, y);
        return OperationResult.Normal;
    }
    #endregion

    #region 実行用コマンド
    public override PCBDetailCmdExecuteType ExecuteType => PCBDetailCmdExecuteType.SELECT;
    #endregion
}
