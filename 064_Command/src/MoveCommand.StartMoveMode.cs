/*
 * Puts the current selection into move mode. It finds the item under the last mouse position,
 * decides the point the drag starts from, copies every draggable selected item into the temporary
 * data, and switches the command mode to object moving. PrepareMoveCommand drives the flow:
 * GetPinIDWithCursoringPoint2 reports the item and any handle under the cursor, then
 * FlagOfMovingParentObject runs, and its FlgCursor2PinPoint overloads may move the real cursor and
 * set DocConfig.MoveStartPoint themselves. CanDragObject and IsSelectableItem are the filters
 * every step applies to the selection, so an item that fixes the start point is also one that gets
 * copied.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using Renrano.Data.Helper;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Extension;

/// <summary>
/// 選択中のアイテムを移動モードへ移行する処理を行います．
/// </summary>
internal sealed class MoveCommand
{
    /// <summary>
    /// Single shared instance, created by the first GetInstance call and returned by every later
    /// one.
    /// </summary>
    private static MoveCommand? instance;

    /// <summary>
    /// インスタンスを取得します．
    /// </summary>
    /// <returns></returns>
    public static MoveCommand GetInstance()
    {
        instance = instance ?? new MoveCommand();

        return instance;
    }

    private MoveCommand()
    {
    }

    /// <summary>
    /// 選択中のアイテムを移動モードへ移行する処理を行います．
    /// </summary>
    /// <param name="dataCore"></param>
    /// <param name="commandMode"></param>
    /// <returns></returns>
    internal CommandResult RunMoveCommand(IDataCore dataCore, DetailCommandModeManager commandMode)
        => PrepareMoveCommand(dataCore, false, dataCore.GetOldPoint(), commandMode);

    /// <summary>
    /// 選択中のアイテムを移動用のテンポラリデータへ複製し，移動の開始点を設定します．
    /// </summary>
    internal CommandResult PrepareMoveCommand(IDataCore dataCore, bool isPinToPin, PointL dIndicatedCoordinates, DetailCommandModeManager commandMode)
    {
        // Outputs of GetPinIDWithCursoringPoint2. They keep these defaults when no item is hit, so
        // FlagOfMovingParentObject then sees no part or symbol type and no handle.
        ItemType? itemType = null;
        AbstractData? firstAbstractData = null;
        bool isHandleSelectedState = false;
        PointL pinPoint = default;

        GetPinIDWithCursoringPoint2(dataCore, isPinToPin, dIndicatedCoordinates, ref itemType, ref firstAbstractData, ref isHandleSelectedState, ref pinPoint);

        // カーソル位置を移動の開始点へ調整できたかどうかを判定する
        bool isSymbolOnSchBlock = FlagOfMovingParentObject(dataCore, isPinToPin, dIndicatedCoordinates, itemType, firstAbstractData, isHandleSelectedState);

        // 移動操作の準備をする
        AbstractData valueData;
        // Only items passing both filters are copied. Each copy gets the original's Parent back,
        // and the copies in TempDataManager are what the movers later shift and draw while the
        // originals stay in DataManager.
        foreach (var key in dataCore.TempDataManager.SelectedObjects.Objects.Where(item => CanDragObject(dataCore, item) && IsSelectableItem(item)))
        {
            valueData = key.Clone(false);
            valueData.Parent = key.Parent;
            dataCore.TempDataManager.Objects.Add(valueData);
        }

        // Fails when nothing draggable was copied, for example when only the schematic document is
        // selected. Snap mode and command mode are then left unchanged.
        if (!dataCore.TempDataManager.Objects.Keys.Any())
        {
            return CommandResult.Failed;
        }

        // Lattice snapping is in force while the command mode switches and the start point is
        // stored. GridAndPoint is set just before returning, so the drag runs with that mode.
        dataCore.DocConfig.SetSnapMode(SnapMode.Lattice);
        commandMode.SetCommandMode(DetailCmdExecuteType.MOVE_OBJECT);
        // A true result means FlgCursor2PinPoint has already stored MoveStartPoint, and it must
        // not be overwritten here. Otherwise a grabbed handle starts the move at the handle's own
        // point, and anything else starts at the indicated coordinates snapped to SnapStep.
        if (!isSymbolOnSchBlock)
        {
            if (isHandleSelectedState)
            {
                dataCore.DocConfig.MoveStartPoint = pinPoint;
            }
            else
            {
                dataCore.DocConfig.MoveStartPoint = new PointL(CoordinatesConverter.Instance.SnapPoint(dIndicatedCoordinates.X, dataCore.SchematicEnvironment.SnapStep),
                                                               CoordinatesConverter.Instance.SnapPoint(dIndicatedCoordinates.Y, dataCore.SchematicEnvironment.SnapStep));
            }
        }
        dataCore.DocConfig.SetSnapMode(SnapMode.GridAndPoint);
        return CommandResult.Success;
    }

    /// <summary>
    /// カーソル位置にあるアイテムを取得した上で，引数のフラグを設定します．
    /// </summary>
    /// <param name="dataCore"></param>
    /// <param name="isReturnHandleType"></param>
    /// <param name="dIndicatedCoordinates"></param>
    /// <param name="itemType"></param>
    /// <param name="firstAbstractData"></param>
    /// <param name="isHandleSelectedState"></param>
    /// <param name="pinPoint"></param>
    private void GetPinIDWithCursoringPoint2(IDataCore dataCore, bool isReturnHandleType, PointL dIndicatedCoordinates,
                                   ref ItemType? itemType, ref AbstractData? firstAbstractData, ref bool isHandleSelectedState, ref PointL pinPoint)
    {
        // Hits are taken at DocConfig.OldMousePoint. dIndicatedCoordinates is used only when a
        // snapped start point is computed.
        List<int> abstractDataIds = dataCore.ActiveDocument.GetPicIDs(dataCore.SchematicEnvironment, dataCore.DataManager, dataCore.TempDataManager, dataCore.DocConfig.OldMousePoint.X, dataCore.DocConfig.OldMousePoint.Y, false);

        // 先頭のIDを先頭へ置き直す（IDが無い場合は -1 を追加する）
        int firstID = -1;
        if (abstractDataIds.Count > 0)
        {
            firstID = abstractDataIds.First();
        }
        // For a non-empty list, Remove takes out the element at index 0 and Insert puts it back,
        // so the order is unchanged. An empty list becomes [-1], so the loop below still runs
        // once.
        abstractDataIds.Remove(firstID);
        abstractDataIds.Insert(0, firstID);

        // Hits found only in DataManager set firstAbstractData, and set itemType only when
        // draggable. Without a selected hit, firstAbstractData ends as the last such item while
        // itemType keeps the last draggable type. The first selected hit decides everything and
        // ends the method.
        foreach (int objectID in abstractDataIds)
        {
            if (dataCore.DataManager.Objects.AllObjectsContainsKey(objectID))
            {
                firstAbstractData = dataCore.DataManager.AllObjectsGetObject(objectID);

                // 移動できるアイテムの場合のみ種別を記録する
                if (CanDragObject(dataCore, firstAbstractData))
                {
                    itemType = firstAbstractData.ObjectType;
                }
            }

            if (dataCore.TempDataManager.SelectedObjects.ContainsKey(objectID))
            {
                var temporaryAbstractData = dataCore.TempDataManager.SelectedObjects[objectID];

                Pair<ItemHandleType, int?> handle = dataCore.ActiveDocument.GetHandleTypeOfScreenPoint(temporaryAbstractData, dataCore.DocConfig.OldMousePoint);
                ItemHandleType itemHandleType = handle.Type1;
                int? itemHandleArrayIndex = handle.Type2;
                firstAbstractData = temporaryAbstractData;
                itemType = firstAbstractData.ObjectType;

                // In pin-to-pin mode the handle test is skipped, leaving isHandleSelectedState
                // false and pinPoint at its default, because the caller ignores both in that mode.
                if (isReturnHandleType)
                {
                    break;
                }

                // ハンドル上にカーソルがある場合はハンドルの座標を開始点とする
                if (itemHandleType != ItemHandleType.NoneSelect)
                {
                    if (itemHandleArrayIndex.HasValue)
                    {
                        pinPoint = temporaryAbstractData.GetHandlePoint(itemHandleType, itemHandleArrayIndex.Value);
                    }
                    else
                    {
                        pinPoint = temporaryAbstractData.GetHandlePoint(itemHandleType);
                    }
                    isHandleSelectedState = true;
                    return;
                }

                pinPoint = new PointL(CoordinatesConverter.Instance.SnapPoint(dIndicatedCoordinates.X, dataCore.SchematicEnvironment.SnapStep),
                                      CoordinatesConverter.Instance.SnapPoint(dIndicatedCoordinates.Y, dataCore.SchematicEnvironment.SnapStep));
                isHandleSelectedState = false;
                return;
            }
        }
    }

    /// <summary>
    /// カーソル位置を移動の開始点へ調整し，調整したかどうかを返します．
    /// </summary>
    /// <param name="dataCore"></param>
    /// <param name="isReturnHandleType"></param>
    /// <param name="dIndicatedCoordinates"></param>
    /// <param name="itemType"></param>
    /// <param name="firstAbstractData"></param>
    /// <param name="isHandleSelectedState"></param>
    /// <returns></returns>
    private bool FlagOfMovingParentObject(IDataCore dataCore, bool isReturnHandleType, PointL dIndicatedCoordinates, ItemType? itemType, AbstractData? firstAbstractData, bool isHandleSelectedState)
    {
        // A grabbed handle or pin-to-pin mode leaves the cursor where it is. Returning false lets
        // PrepareMoveCommand set the start point itself.
        if (isHandleSelectedState || isReturnHandleType)
        {
            return false;
        }

        // 部品またはシンボルの場合はピン先端への吸着を試みる
        if (itemType == ItemType.PartItem || itemType == ItemType.SymbolItem)
        {
            // Only parts and symbols, and only when the setting allows it, first try the nearest
            // pin point of firstAbstractData. When that finds nothing, and in every other case,
            // the cursor goes to the snapped indicated point.
            if (AbstractConfig.DrawSettingConfig.IsAllowDragObjectApproachPinPoint)
            {
                if (FlgCursor2PinPoint(dataCore, firstAbstractData))
                {
                    return true;
                }
                else
                {
                    return FlgCursor2PinPoint(dataCore, dIndicatedCoordinates);
                }
            }
        }
        return FlgCursor2PinPoint(dataCore, dIndicatedCoordinates);
    }

    /// <summary>
    /// 指定アイテムがグループ要素の場合，最も近いピン先端ポイントへカーソルを移動し，移動の開始点に設定します．
    /// </summary>
    private bool FlgCursor2PinPoint(IDataCore dataCore, AbstractData? targetData)
    {
        // Only the entry that is targetData itself, passes both drag filters and is a group object
        // qualifies. A null or unselected target therefore yields false.
        foreach (var loopAbstractData in dataCore.TempDataManager.SelectedObjects.Objects)
        {
            if (!IsSelectableItem(loopAbstractData))
            {
                continue;
            }

            if (!CanDragObject(dataCore, loopAbstractData))
            {
                continue;
            }

            if (!ReferenceEquals(loopAbstractData, targetData) || !ObjectChecker.IsGroupObject(loopAbstractData))
            {
                continue;
            }

            // Searches for the pin point nearest the left mouse-down point. Starting from
            // long.MaxValue makes the first measured distance win. Because the comparison is
            // strict, the earliest pin point found is kept when distances tie.
            PinPoint? nearestPinPoint = null;
            long minDistance = long.MaxValue;
            PointL mouseDownPoint = dataCore.DocConfig.LeftMouseDownDuPoint;

            // Every pin-like child is searched, with Union dropping an ID listed under more than
            // one kind. The group's own direct pin points are searched afterwards.
            foreach (int pinID in loopAbstractData.SharedInnerObjects.PinIDs
                                                  .Union(loopAbstractData.SharedInnerObjects.PortPinIDs)
                                                  .Union(loopAbstractData.SharedInnerObjects.PowerPinIDs)
                                                  .Union(loopAbstractData.SharedInnerObjects.ProbePinIDs))
            {
                AbstractData pin = loopAbstractData.SharedInnerObjects[pinID];
                foreach (int pinPointID in pin.SharedInnerObjects.PinPointIDs)
                {
                    if (pin.SharedInnerObjects[pinPointID] is PinPoint pinPoint)
                    {
                        long distance = pinPoint.GetDistance(mouseDownPoint);
                        if (distance < minDistance)
                        {
                            nearestPinPoint = pinPoint;
                            minDistance = distance;
                        }
                    }
                }
            }

            foreach (int pinPointID in loopAbstractData.SharedInnerObjects.PinPointIDs)
            {
                if (loopAbstractData.SharedInnerObjects[pinPointID] is PinPoint pinPoint)
                {
                    long distance = pinPoint.GetDistance(mouseDownPoint);
                    if (distance < minDistance)
                    {
                        nearestPinPoint = pinPoint;
                        minDistance = distance;
                    }
                }
            }

            if (nearestPinPoint is null)
            {
                continue;
            }

            // The pin point becomes the new mouse state in every form the document keeps: screen
            // point, logical point, system cursor, the old point with the current offset and
            // scale, and MoveStartPoint. All of these then agree.
            PointL dMouseCoordinates2 = new(nearestPinPoint.PointX, nearestPinPoint.PointY);

            Point point = dataCore.ActiveDocument.GetDu2ScreenPoint(dMouseCoordinates2);
            dataCore.DocConfig.OldMousePoint = point;
            dataCore.DocConfig.LeftMouseDownDuPoint = dMouseCoordinates2;
            dataCore.DocConfig.LeftMouseDownPoint = point;
            Cursor.Position = dataCore.ActiveDocument.GetDu2WorldPoint(dMouseCoordinates2);
            dataCore.SetOldPoint(point, new PointL(dataCore.DocConfig.OffsetX, dataCore.DocConfig.OffsetY), dataCore.DocConfig.Scale, dMouseCoordinates2);
            dataCore.DocConfig.MoveStartPoint = dMouseCoordinates2;
            return true;
        }

        return false;
    }

    /// <summary>
    /// 移動できるアイテムがある場合は，指示座標をスナップした位置へカーソルを移動し，移動の開始点に設定します．
    /// </summary>
    /// <param name="dataCore"></param>
    /// <param name="dIndicatedCoordinates"></param>
    private bool FlgCursor2PinPoint(IDataCore dataCore, PointL dIndicatedCoordinates)
    {
        // Moves the cursor as soon as any selected item passes both filters. Which item does not
        // matter, because the point depends only on dIndicatedCoordinates and SnapStep. The method
        // returns false only when no selected item can be moved.
        foreach (var loopAbstractData in dataCore.TempDataManager.SelectedObjects.Objects)
        {
            bool isSelectableItem = IsSelectableItem(loopAbstractData);
            if (!isSelectableItem)
            {
                continue;
            }

            bool canDragObject = CanDragObject(dataCore, loopAbstractData);
            if (!canDragObject)
            {
                continue;
            }

            PointL dMouseCoordinates2 = new
            (
                CoordinatesConverter.Instance.SnapPoint(dIndicatedCoordinates.X, dataCore.SchematicEnvironment.SnapStep),
                CoordinatesConverter.Instance.SnapPoint(dIndicatedCoordinates.Y, dataCore.SchematicEnvironment.SnapStep)
            );

            Point point = dataCore.ActiveDocument.GetDu2ScreenPoint(dMouseCoordinates2);
            dataCore.DocConfig.OldMousePoint = point;
            dataCore.DocConfig.LeftMouseDownDuPoint = dMouseCoordinates2;
            dataCore.DocConfig.LeftMouseDownPoint = point;
            Cursor.Position = dataCore.ActiveDocument.GetDu2WorldPoint(dMouseCoordinates2);
            dataCore.SetOldPoint(point, new PointL(dataCore.DocConfig.OffsetX, dataCore.DocConfig.OffsetY), dataCore.DocConfig.Scale, dMouseCoordinates2);
            dataCore.DocConfig.MoveStartPoint = dMouseCoordinates2;
            return true;
        }
        return false;
    }

    #region private

    /// <summary>
    /// 指定要素を移動対象にできるかどうかを取得する
    /// </summary>
    /// <param name="dataCore"></param>
    /// <param name="loopAbstractData"></param>
    /// <returns></returns>
    internal static bool CanDragObject(IDataCore dataCore, AbstractData loopAbstractData)
    {
        // Outside schematic and device block editing, every item may be dragged. The test is a bit
        // mask, so an edit type carrying either bit counts.
        bool isSchematicEdit = (dataCore.EditType.ToBit()
                                & (EditType.Schematic.ToBit() | EditType.DeviceBlock.ToBit())) > 0;
        if (!isSchematicEdit)
        {
            return true;
        }

        // Pins and attribute texts are limited by the pin-editing settings. When editing is off,
        // they move only together with their selected owner.
        if (dataCore.DataManager.Objects.AllPinIDs.Concat(dataCore.DataManager.Objects.AllAttributeTextIDs).Contains(loopAbstractData.ID))
        {
            if (loopAbstractData.ObjectType == ItemType.AttributeItem)
            {
                // Attribute texts other than pin name and pin number move freely, and so do all of
                // them when pin names may be edited. Otherwise the text is draggable only if its
                // parent is null or a selected pin, or its parent symbol is null or selected.
                if (AbstractConfig.DrawSettingConfig.CanEditPinName || loopAbstractData.SharedAttribute is null || !loopAbstractData.SharedAttribute.EqualsAny(DefinitionedAttribute.PinName.ToString(), DefinitionedAttribute.PinNo.ToString()))
                {
                    return true;
                }
                AbstractData? parent = loopAbstractData.GetParentObject();
                if (parent is null || dataCore.TempDataManager.SelectedObjects.PinIDs.Contains(parent.ID))
                {
                    return true;
                }
                Symbol? parentSymbol = loopAbstractData.GetParentObject<Symbol>();
                if (parentSymbol is null || dataCore.TempDataManager.SelectedObjects.SymbolIDs.Contains(parentSymbol.ID))
                {
                    return true;
                }
                return false;
            }

            // Other items in these ID lists move freely unless they are pins with pin editing off.
            // Such a pin moves only if it has no parent or its parent is a selected symbol.
            if (loopAbstractData.ObjectType != ItemType.PinItem || AbstractConfig.DrawSettingConfig.CanEditPin)
            {
                return true;
            }
            AbstractData? nparent = loopAbstractData.GetParentObject();
            if (nparent is null || dataCore.TempDataManager.SelectedObjects.SymbolIDs.Contains(nparent.ID))
            {
                return true;
            }
            return false;
        }

        if (loopAbstractData.ObjectType == ItemType.PCBImage)
        {
            // An image is locked only when the edit type's bits are exactly Schematic, DeviceBlock
            // and Symbol together. Any other combination allows the drag.
            if (dataCore.EditType.ToBitType() != (EditType.BitType.Schematic | EditType.BitType.DeviceBlock | EditType.BitType.Symbol))
            {
                return true;
            }
            return false;
        }

        // Check boxes and radio buttons owned by another item cannot be dragged on their own;
        // unowned ones can.
        if (loopAbstractData.ObjectType == ItemType.CheckBox
            || loopAbstractData.ObjectType == ItemType.RadioButton)
        {
            if (loopAbstractData.GetParentObject() is not null)
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// 指定要素が選択対象にできる種別かどうかを取得する
    /// </summary>
    /// <param name="loopAbstractData"></param>
    /// <returns></returns>
    internal static bool IsSelectableItem(AbstractData loopAbstractData)
    {
        // Every type except the schematic document is selectable, so the document itself is never
        // copied into the move data.
        return loopAbstractData.ObjectType.ToBitType() != ItemType.BitType.SchematicDocument;
    }
    #endregion
}
