/*
 * Turns a mouse click, a drag rectangle or a select-all request into selection entries in
 * core.TempDataManager for the active schematic document. SelectAtScreenPoint converts screen
 * coordinates to document coordinates and clears the previous selection unless Ctrl or Shift is
 * held. It then branches to click picking or drag-rectangle selection. Rectangle selection walks
 * every object in DataManager, skips objects with an already selected ancestor, and dispatches on
 * ItemType through a lazily built table of per-kind handlers, then does the same for the project's
 * drawn connection lines. Each handler checks visibility and the select filter, runs a geometric
 * hit test and records the item through AddHandle with flags naming the parts covered, while
 * symbols, device blocks and pins reuse the table to reach their inner pins, ports and attribute
 * texts.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.Calc;
using Renrano.Utility.Extension;
using Arc = Renrano.Data.Arc;
using Bus = Renrano.Data.Bus;
using Math = Renrano.Utility.Math;
using Pin = Renrano.Data.Pin;
using Symbol = Renrano.Data.Symbol;
using Text = Renrano.Data.Text;

/// <summary>
/// Single shared instance obtained through GetInstance; apart from the handler table it keeps no
/// state between calls, so every input comes from the IDataCore passed to each method.
/// </summary>
sealed class SchematicSelector
{
    /// <summary>
    /// Created on the first GetInstance call and reused afterwards.
    /// </summary>
    static SchematicSelector instance;

    /// <summary>
    /// Maps each selectable ItemType to its area handler; built once by GetSelectors and shared by
    /// SelectInArea and by the composite handlers that recurse into inner objects.
    /// </summary>
    Dictionary<ItemType, Action<IDataCore, RectangleL, AbstractData>> selectorTable;

    /// <summary>
    /// Private so that GetInstance is the only way to obtain the object.
    /// </summary>
    SchematicSelector() { }

    public static SchematicSelector GetInstance()
    {
        if ( instance == null )
            instance = new SchematicSelector();

        return instance;
    }

    /// <summary>
    /// 範囲内オブジェクトを選択状態にします
    /// </summary>
    internal CommandResult SelectAtScreenPoint( IDataCore core, int screenX, int screenY )
    {
        // Returns Failed with no document or when a one-shot skip is pending. Returns Undone when
        // the last mouse-down ran a command other than the two selection modes, and Stop when the
        // button is no longer down. Otherwise it returns whatever the click or drag path returns.
        var document = core.ActiveDocument;

        if ( document == null )
            return CommandResult.Failed;

        // SkipSelect is consumed here: the flag is reset before returning, so only the next single
        // selection attempt is suppressed.
        if ( core.DocConfig.SkipSelect )
        {
            core.DocConfig.SkipSelect = false;
            return CommandResult.Failed;
        }

        // Only a mouse-down that ran in NONE_SELECTED or SELECTED mode may end in selection; any
        // other detail command owns this gesture.
        if ( !core.DocConfig.OldLeftMouseDownDetailCmdExecuteType.EqualsAny( DetailCmdExecuteType.NONE_SELECTED, DetailCmdExecuteType.SELECTED ) )
            return CommandResult.Undone;
        else if ( !core.DocConfig.IsLeftMouseDown )
            return CommandResult.Stop;

        // Screen X maps straight across with the horizontal offset, while screen Y is measured
        // from the top, so it is flipped against DrawHeight first and paired with the negated
        // vertical offset to get document Y.
        var pointX = CoordinatesConverter.Instance.ScreenToPoint( screenX, core.DocConfig.OffsetX, core.DocConfig.Scale );
        var pointY = CoordinatesConverter.Instance.ScreenToPoint( core.ActiveDocument.DrawHeight - screenY, -core.DocConfig.OffsetY, core.DocConfig.Scale );
        // Undone is only a default; both branches below overwrite it.
        var result = CommandResult.Undone;
        // Clearing the old selection and adding the new picks both happen inside the section
        // created by SelectedObjects, so selection-change handling is tied to this one scope that
        // ends when the using block is disposed.
        using ( core.TempDataManager.SelectedObjects.CreateSection_LazySelectionChanged() )
        {
            // Ctrl or Shift keeps the current selection, so new hits are added to it instead of
            // replacing it.
            if ( !KeyState.Instance.IsControlKeyDown && !KeyState.Instance.IsShiftKeyDown )
                core.TempDataManager.SelectedObjects.Clear();

            // A move past the drag threshold since mouse-down means rectangle selection in
            // document units; a smaller move counts as a click and is picked from the raw screen
            // coordinates.
            if ( core.DocConfig.IsLeftMouseDown && NoneSelectDetailCommand.IsMovedBeyondThreshold( core, screenX, screenY ) )
                result = SelectByDragEnd( core, pointX, pointY );
            else
                result = SelectByClick( core, screenX, screenY );
        }

        return result;
    }

    /// <summary>
    /// Uses the bounding area of every object in DataManager, so each item is judged by the same
    /// handlers as a drag rectangle covering the whole drawing; nothing is cleared first.
    /// </summary>
    internal CommandResult SelectAll( IDataCore core )
    {
        var area = core.DataManager.Objects.GetArea();
        return SelectInArea( core, ( RectangleL )area );
    }

    /// <summary>
    /// クリックした場所にあるオブジェクトを選択状態にします
    /// </summary>
    CommandResult SelectByClick( IDataCore core, int screenX, int screenY )
    {
        // Walks the picked IDs from the end of the list and lets SelectObjectCommand decide per
        // ID. If none is accepted, it falls back to the cross-sheet connection lines whose group
        // names were collected on the way.
        var document = core.ActiveDocument;

        if ( document == null )
            return CommandResult.Failed;

        // GetPicIDs receives the raw screen coordinates, not the converted document point used by
        // rectangle selection.
        var pickedIds = core.ActiveDocument.GetPicIDs( core.SchematicEnvironment, core.DataManager, core.TempDataManager, screenX, screenY, false );

        {
            // Candidates from an earlier click are dropped so that only this pick is offered.
            core.TempDataManager.CandidateIDs.Clear();

            // A HashSet, so a group reached through several picked lines is expanded only once
            // below.
            var groupNames = new HashSet<string>();
            var connectionLineManager = core.ParentProject?.ConnectionLineManager;
            // With nothing picked the loop is skipped, and the method ends in Stop unless
            // something is already selected, for example when Ctrl or Shift kept the old
            // selection.
            if ( 0 < pickedIds.Count )
            {
                var finished = false;
                // Reverse order: the last entry of pickedIds is tried first, and the first one
                // SelectObjectCommand accepts ends the search.
                for ( int index = pickedIds.Count - 1; 0 <= index; index-- )
                {
                    int id = pickedIds[index];

                    //ノートなどで、拡張形状を使用するオブジェクトについては、拡張点へのクリックのみで拡張点の切り替え
                    if ( core.DataManager.AllObjectsKeys.Contains( id ) )
                    {
                        //オブジェクトのとき
                        var data = core.DataManager.Objects[id];
                        // A click on a note's expansion point toggles SharedExpansion and
                        // refreshes instead of selecting; returning Stop here also skips the
                        // connection-line fallback.
                        if ( data.ObjectType == ItemType.NoteItem && core.ActiveDocument.IsExpansionPoint( core, data, screenX, screenY ) )
                        {
                            core.CommandManager.Commands.SetExpansion.Exucecute( data.ID, !data.SharedExpansion );
                            core.CommandManager.Commands.Refresh.Exucecute();
                            return CommandResult.Stop;
                        }
                    }
                    else if ( connectionLineManager?.IsContainsConnectionLine( id ) == true )
                    {
                        //接続線のとき
                        var line = core.ParentProject.ConnectionLineManager.GetDrawingConnectionLine( id );
                        groupNames.Add( line.ConnectedGroupName ); //接続情報名を記録

                        // continue skips both the candidate list and SelectObjectCommand for this
                        // ID, so a picked connection line never ends the loop by itself.
                        continue;

                    }
                    // The whole picked list becomes the candidate list, then the current ID is
                    // handed to SelectObjectCommand; a result other than Stop means it took the
                    // pick and the loop ends.
                    core.TempDataManager.CandidateIDs.AddRange( pickedIds );

                    //選択候補指定
                    if ( SelectObjectCommand.GetInstance().Execute( core, id, false ) != CommandResult.Stop )
                    {
                        // finished keeps the connection-line fallback below from running after a
                        // normal selection.
                        finished = true;
                        break;
                    }
                }
                // Runs only when no picked object ended the loop and at least one connection line
                // was picked.
                if ( !finished && connectionLineManager != null && groupNames.Any() )
                {
                    //別シート接続情報が取得された場合、表示されている線で該当する物をすべて選択候補に追加する
                    foreach ( string groupName in groupNames )
                    {
                        // Lines are fetched for the current document and group, so every drawn
                        // segment of that group on this sheet is reached, not only the one under
                        // the cursor.
                        var lines = connectionLineManager.GetDrawingConnectionLines( core.DocumentPath, groupName ).ToArray();
                        if ( lines.Length != 0 )
                        {
                            // The first line of each group becomes a candidate even when something
                            // is selected already.
                            core.TempDataManager.CandidateIDs.Add( lines.First().ID );
                            // SelectObjectCommand runs for every line of the group only while the
                            // selection is empty. Once an earlier group or a selection kept by
                            // Ctrl or Shift fills it, later groups only add their candidate.
                            if ( core.TempDataManager.SelectedObjects.Objects.Count == 0 ) //上で線を選んだらここの操作は行わない
                            {
                                //接続線を先頭にしてその他接続線にも直接個別に選択候補追加
                                foreach ( int lineId in lines.Select( line => line.ID ) )
                                    SelectObjectCommand.GetInstance().Execute( core, lineId, false );
                            }
                        }
                    }
                }
            }

            //尻尾を選択してしまう対策
            if ( 0 < core.TempDataManager.SelectedObjects.Objects.Count() )
            {
                return CommandResult.Completed;
            }

            return CommandResult.Stop;
        }
    }

    /// <summary>
    /// 範囲内オブジェクトを選択状態にします
    /// </summary>
    CommandResult SelectByDragEnd( IDataCore core, long pointX, long pointY )
    {
        // Builds the drag rectangle from the stored mouse-down point, already in document units,
        // to the current point. Width and height are signed differences: a mouse-down at (100,
        // 200) released at (40, 260) gives X 100, Y 200, width -60, height 60.
        long x, y;
        {
            x = core.DocConfig.LeftMouseDownDuPoint.X;
            y = core.DocConfig.LeftMouseDownDuPoint.Y;
        }

        // The rectangle is not normalized here; the round-shape handlers call ToNormalize
        // themselves, the rest pass X, Y, Right and Bottom to HitTest as they are.
        var area = new RectangleL( x, y, pointX - x, pointY - y );
        return SelectInArea( core, area );
    }

    /// <summary>
    /// 指定された領域に含まれるオブジェクトを選択
    /// </summary>
    CommandResult SelectInArea( IDataCore core, RectangleL area )
    {
        // Objects are visited in DataManager key order. Each handler records its hits while the
        // loop is still running, so the result for one object can depend on what was selected
        // before it in the same pass.
        var selectors = GetSelectors();

        foreach ( int id in core.DataManager.Objects.Keys )
        {
            //ドキュメントに含まれるすべてのオブジェクトを調べる
            var data = core.DataManager.Objects[id];
            // Climbs the Parent chain until it ends or meets a parent that is not AbstractData.
            // One selected ancestor is enough to skip the object, so it is not added alongside
            // that ancestor.
            var parentSelected = false;
            var parent = data.Parent as AbstractData;
            while ( parent != null )
            {
                if ( core.TempDataManager.SelectedObjects.ContainsKey( parent.ID ) )
                {
                    parentSelected = true;
                    break;
                }

                parent = parent.Parent as AbstractData;
            }

            // Kinds that have no entry in the table from GetSelectors are ignored without any
            // error.
            if ( parentSelected )
                continue;

            //対応する選択判定対応がなければ処理しない
            if ( !selectors.ContainsKey( data.ObjectType ) )
                continue;

            //指定範囲に含まれているかどうか判定し範囲内オブジェクトを選択状態にする
            selectors[data.ObjectType]( core, area, data );
        }

        // Connection lines come from the project's ConnectionLineManager, not from DataManager, so
        // they get a second pass; without a parent project this pass is skipped.
        var connectionLineManager = core.ParentProject?.ConnectionLineManager;

        if ( connectionLineManager != null )
        {
            //プロジェクトに設定されている接続線を判定
            var lines = connectionLineManager.GetDrawingConnectionLines( core.DocumentPath );

            // ToArray takes a snapshot before the handlers run; SelectConnectionLine asks the
            // manager again for whole groups while this loop is active.
            foreach ( DrawingConnectionLineBase line in lines.ToArray() )
            {
                if ( selectors.ContainsKey( line.ObjectType ) )
                    selectors[line.ObjectType]( core, area, line );
            }

        }

        // Completed as soon as anything is selected, including objects kept from before the drag
        // by Ctrl or Shift and everything already selected before SelectAll; Stop otherwise.
        if ( 0 < core.TempDataManager.SelectedObjects.Objects.Count() )
        {
            return CommandResult.Completed;
        }


        return CommandResult.Stop;
    }

    /// <summary>
    /// Builds the table on first use and returns the cached one afterwards. Several kinds share a
    /// handler: ArrowItem and SignalWireItem use SelectLine, LabelItem uses SelectText,
    /// PinPointItem and ConnectionPoint use SelectPoint, and the port, power, probe and device-port
    /// items use SelectPin.
    /// </summary>
    Dictionary<ItemType, Action<IDataCore, RectangleL, AbstractData>> GetSelectors()
    {
        return selectorTable ?? ( selectorTable = new Dictionary<ItemType, Action<IDataCore, RectangleL, AbstractData>>
        {
            { ItemType.ArcItem, SelectArc },
            { ItemType.AttributeItem, SelectAttribute },
            { ItemType.BusItem, SelectBus },
            { ItemType.CircleItem, SelectCircle },
            { ItemType.ImageItem, SelectImage },
            { ItemType.JunctionItem, SelectJunction },
            { ItemType.LabelItem, SelectText },
            { ItemType.LineItem, SelectLine },
            { ItemType.FreeLineItem, SelectFreeLine },
            { ItemType.NoteItem, SelectNote },
            { ItemType.ArrowItem, SelectLine },
            { ItemType.PinItem, SelectPin },
            { ItemType.PinPointItem, SelectPoint },
            { ItemType.ConnectionPoint, SelectPoint },
            { ItemType.PolygonItem, SelectPolygon },
            { ItemType.PortPinItem, SelectPin },
            { ItemType.PowerPinItem, SelectPin },
            { ItemType.ProbePinItem, SelectPin },
            { ItemType.RectangleItem, SelectRectangle },
            { ItemType.DevicePortItem, SelectPin },
            { ItemType.DeviceBlockItem, SelectDeviceBlock },
            { ItemType.SignalWireItem, SelectLine },
            { ItemType.SymbolItem, SelectSymbol },
            { ItemType.TextItem, SelectText },
            { ItemType.ConnectionLine, SelectConnectionLine },
            { ItemType.PCBImage, SelectPcbImage },
            { ItemType.CheckBox, SelectCheckBox},
            { ItemType.RadioButton, SelectRadioButton},
        } );
    }

    /// <summary>
    /// A straight two-point item is considered only when visible, on a visible memo layer if one is
    /// set, and allowed by the select filter.
    /// </summary>
    void SelectLine( IDataCore core, RectangleL area, AbstractData data )
    {
        if ( !data.SharedVisible )
            return;

        // An empty layer name means the item is on no memo layer and skips the layer check.
        if ( !string.IsNullOrEmpty( data.SharedLayer ) )
        {
            if ( !core.ParentProject.VisibleMemoLayers.Contains( data.SharedLayer ) )
                return;
        }

        if ( !AbstractConfig.SchematicSelectFilterConfig.CanSelect( data ) )
            return;

        // Inside takes the line body with both end points, Contact takes only the EndPoint handle
        // and Include takes the line body alone. Any other result, NoHit included, selects
        // nothing.
        switch ( HitTest.Instance.AreaToLine( area.X, area.Y, area.Right, area.Bottom, data.SharedStartPointX, data.SharedStartPointY, data.SharedEndPointX, data.SharedEndPointY ) )
        {
            case HitResult.Inside:
                core.TempDataManager.AddHandle( data, ItemHandleType.StartPoint | ItemHandleType.EndPoint | ItemHandleType.Line );
                break;
            case HitResult.Contact:
                core.TempDataManager.AddHandle( data, ItemHandleType.EndPoint );
                break;
            case HitResult.Include:
                core.TempDataManager.AddHandle( data, ItemHandleType.Line );
                break;
        }
    }

    /// <summary>
    /// The advanced test can report several results at once; each result adds its own handle flag,
    /// and the union is stored in a single AddHandle call.
    /// </summary>
    void SelectRectangle( IDataCore core, RectangleL area, AbstractData data )
    {
        if ( !data.SharedVisible )
            return;

        if ( !AbstractConfig.SchematicSelectFilterConfig.CanSelect( data ) )
            return;

        // The last argument is true when SharedFilledType is FilledType.Null, so filled and
        // unfilled rectangles are tested differently.
        var hits = HitTest.Instance.AreaToRectangleAdvanced(
            area.X, area.Y, area.Right, area.Bottom,
            data.SharedStartPointX, data.SharedStartPointY, data.SharedEndPointX, data.SharedEndPointY,
            data.SharedFilledType == FilledType.Null );

        // An empty result list means no contact, and the rectangle is left out.
        if ( hits.Count == 0 )
            return;

        // Flags combine: a result list of Contact and LCrossTL yields EndPoint | Middle.
        var handles = ItemHandleType.None;
        foreach ( var hit in hits )
        {
            switch ( hit )
            {
                case HitResult.Inside:
                    handles |= ItemHandleType.AllHandle;
                    break;
                case HitResult.Contact:
                    handles |= ItemHandleType.EndPoint;
                    break;
                case HitResult.Include:
                    handles |= ItemHandleType.Line;
                    break;
                case HitResult.LCrossTL:
                    handles |= ItemHandleType.Middle;
                    break;
                case HitResult.LCrossTR:
                    handles |= ItemHandleType.Up;
                    break;
                case HitResult.LCrossBL:
                    handles |= ItemHandleType.Left;
                    break;
                case HitResult.LCrossBR:
                    handles |= ItemHandleType.Down;
                    break;
                case HitResult.LCrossR:
                    handles |= ItemHandleType.Right;
                    break;
                case HitResult.LCrossL:
                    handles |= ItemHandleType.Bottom;
                    break;
            }
        }

        core.TempDataManager.AddHandle( data, handles );
    }

    /// <summary>
    /// A note must be visible, on a visible memo layer, allowed by the filter and not on a hidden
    /// memo layer. With no parent project both layer checks pass, because the null-conditional
    /// results compare unequal to false and to true.
    /// </summary>
    void SelectNote( IDataCore core, RectangleL area, AbstractData data )
    {
        if ( !data.SharedVisible )
            return;

        if ( core.ParentProject?.VisibleMemoLayers.Contains( data.SharedLayer ) == false )
            return;

        if ( !AbstractConfig.SchematicSelectFilterConfig.CanSelect( data ) )
            return;

        if ( core.ParentProject?.ProjectEnvironment.MemoLayerSetting.HideMemoLayers.Contains( data.SharedLayer ) == true )
            return;

        // A collapsed note is judged exactly like a rectangle from its start and end points.
        if ( !data.SharedExpansion )
        {
            SelectRectangle( core, area, data );
            return;
        }

        // An expanded note is tested against its expansion area instead of its own corners.
        var expansionArea = data.GetArea( AbstractData.AreaStates.Expansion );
        var hits = HitTest.Instance.AreaToRectangleAdvanced(
            area.X, area.Y, area.Right, area.Bottom,
            expansionArea.Left, expansionArea.Top, expansionArea.Right, expansionArea.Bottom,
            data.SharedFilledType == FilledType.Null );

        if ( hits.Count == 0 )
            return;

        var handles = ItemHandleType.None;
        foreach ( var hit in hits )
        {
            // Include, LCrossTR and LCrossR add only Right; every other result also adds
            // StartPoint, so a result list of Include and Inside gives Right | StartPoint.
            switch ( hit )
            {
                case HitResult.Include:
                case HitResult.LCrossTR:
                case HitResult.LCrossR:
                    handles |= ItemHandleType.Right;
                    break;
                default:
                    handles |= ItemHandleType.Right;
                    handles |= ItemHandleType.StartPoint;
                    break;
            }
        }

        if ( handles == ItemHandleType.None )
            return;

        core.TempDataManager.AddHandle( data, handles );
    }

    /// <summary>
    /// A junction is selected when its outline lies wholly inside the area or any of the area's
    /// four edges crosses the circle given by its center and SharedRadius.
    /// </summary>
    void SelectJunction( IDataCore core, RectangleL area, AbstractData data )
    {
        if ( !data.SharedVisible )
            return;

        if ( !AbstractConfig.SchematicSelectFilterConfig.CanSelect( data ) )
            return;

        var outline = data.GetArea( AbstractData.AreaStates.Outline );
        // Normalizing first lets Left, Top, Right and Bottom be compared directly even for a
        // rectangle dragged up or to the left.
        area = area.ToNormalize();
        // Quick rejection on the bounding outline before any crossing test.
        if ( !outline.IntersectsWith( area ) )
            return;

        //面積が含まれているかどうか調べる
        {
            // Full containment needs no crossing test: with an area spanning 0 to 100 on both axes
            // and an outline spanning 10 to 30, hit is already true and the || chain stops before
            // any LineToArc call.
            var hit = area.Left <= outline.Left && area.Top <= outline.Top && outline.Right <= area.Right && outline.Bottom <= area.Bottom;

            var topLeft = new PointL( area.Left, area.Top );
            var topRight = new PointL( area.Right, area.Top );
            var bottomRight = new PointL( area.Right, area.Bottom );
            var bottomLeft = new PointL( area.Left, area.Bottom );

            long[] crossXs = null;
            long[] crossYs = null;

            // Edges are tried in the order top, right, bottom, left, and the chain stops at the
            // first crossing. Zero is passed as both start and end angle, as in SelectCircle, and
            // the crossing points written to crossXs and crossYs are not read.
            if ( hit || CrossTest.Instance.LineToArc( topLeft.X, topLeft.Y, topRight.X, topRight.Y,
                data.SharedPointX, data.SharedPointY, data.SharedRadius,
                0L, 0L,
                out crossXs, out crossYs ) ||
                CrossTest.Instance.LineToArc( topRight.X, topRight.Y, bottomRight.X, bottomRight.Y,
                data.SharedPointX, data.SharedPointY, data.SharedRadius,
                0L, 0L,
                out crossXs, out crossYs ) ||
                CrossTest.Instance.LineToArc( bottomRight.X, bottomRight.Y, bottomLeft.X, bottomLeft.Y,
                data.SharedPointX, data.SharedPointY, data.SharedRadius,
                0L, 0L,
                out crossXs, out crossYs ) ||
                CrossTest.Instance.LineToArc( bottomLeft.X, bottomLeft.Y, topLeft.X, topLeft.Y,
                data.SharedPointX, data.SharedPointY, data.SharedRadius,
                0L, 0L,
                out crossXs, out crossYs ) )
                hit = true;

            // An area that overlaps the outline but neither contains it nor is reported crossing
            // by LineToArc leaves the junction unselected.
            if ( !hit )
                return;
        }

        // Only StartPoint is recorded, whereas SelectCircle also records Radius.
        core.TempDataManager.AddHandle( data, ItemHandleType.StartPoint );
    }

    /// <summary>
    /// Same containment and edge-crossing test as SelectJunction; only the recorded flags differ,
    /// with StartPoint and Radius stored together.
    /// </summary>
    void SelectCircle( IDataCore core, RectangleL area, AbstractData data )
    {
        if ( !data.SharedVisible )
            return;

        if ( !AbstractConfig.SchematicSelectFilterConfig.CanSelect( data ) )
            return;

        var outline = data.GetArea( AbstractData.AreaStates.Outline );
        area = area.ToNormalize();
        if ( !outline.IntersectsWith( area ) )
            return;

        //面積が含まれているかどうか調べる
        {
            var hit = area.Left <= outline.Left && area.Top <= outline.Top && outline.Right <= area.Right && outline.Bottom <= area.Bottom;

            var topLeft = new PointL( area.Left, area.Top );
            var topRight = new PointL( area.Right, area.Top );
            var bottomRight = new PointL( area.Right, area.Bottom );
            var bottomLeft = new PointL( area.Left, area.Bottom );

            long[] crossXs = null;
            long[] crossYs = null;

            if ( hit || CrossTest.Instance.LineToArc( topLeft.X, topLeft.Y, topRight.X, topRight.Y,
                data.SharedPointX, data.SharedPointY, data.SharedRadius,
                0L, 0L,
                out crossXs, out crossYs ) ||
                CrossTest.Instance.LineToArc( topRight.X, topRight.Y, bottomRight.X, bottomRight.Y,
                data.SharedPointX, data.SharedPointY, data.SharedRadius,
                0L, 0L,
                out crossXs, out crossYs ) ||
                CrossTest.Instance.LineToArc( bottomRight.X, bottomRight.Y, bottomLeft.X, bottomLeft.Y,
                data.SharedPointX, data.SharedPointY, data.SharedRadius,
                0L, 0L,
                out crossXs, out crossYs ) ||
                CrossTest.Instance.LineToArc( bottomLeft.X, bottomLeft.Y, topLeft.X, topLeft.Y,
                data.SharedPointX, data.SharedPointY, data.SharedRadius,
                0L, 0L,
                out crossXs, out crossYs ) )
                hit = true;

            if ( !hit )
                return;
        }

        core.TempDataManager.AddHandle( data, ItemHandleType.StartPoint | ItemHandleType.Radius );
    }

    /// <summary>
    /// An arc is tested on its curve between the two angles first, then, depending on CircleType,
    /// on the straight segments that close the shape.
    /// </summary>
    void SelectArc( IDataCore core, RectangleL area, AbstractData data )
    {
        if ( !data.SharedVisible )
            return;

        if ( !AbstractConfig.SchematicSelectFilterConfig.CanSelect( data ) )
            return;

        var outline = data.GetArea( AbstractData.AreaStates.Outline );
        area = area.ToNormalize();
        if ( !outline.IntersectsWith( area ) )
            return;

        //面積が含まれているかどうか調べる
        {
            var hit = area.Left <= outline.Left && area.Top <= outline.Top && outline.Right <= area.Right && outline.Bottom <= area.Bottom;

            var topLeft = new PointL( area.Left, area.Top );
            var topRight = new PointL( area.Right, area.Top );
            var bottomRight = new PointL( area.Right, area.Bottom );
            var bottomLeft = new PointL( area.Left, area.Bottom );

            long[] crossXs = null, crossYs = null;

            // For a clockwise arc the angles reach LineToArc swapped, and the end points used
            // below are swapped the same way, so every test sees the arc in one direction.
            long startAngle = data.SharedStartAngle, endAngle = data.SharedEndAngle;
            if ( data.SharedIsClockwise )
            {
                startAngle = data.SharedEndAngle;
                endAngle = data.SharedStartAngle;
            }

            if ( hit || CrossTest.Instance.LineToArc( topLeft.X, topLeft.Y, topRight.X, topRight.Y, data.SharedPointX, data.SharedPointY, data.SharedRadius, startAngle, endAngle, out crossXs, out crossYs ) ||
                CrossTest.Instance.LineToArc( topRight.X, topRight.Y, bottomRight.X, bottomRight.Y, data.SharedPointX, data.SharedPointY, data.SharedRadius, startAngle, endAngle, out crossXs, out crossYs ) ||
                CrossTest.Instance.LineToArc( bottomRight.X, bottomRight.Y, bottomLeft.X, bottomLeft.Y, data.SharedPointX, data.SharedPointY, data.SharedRadius, startAngle, endAngle, out crossXs, out crossYs ) ||
                CrossTest.Instance.LineToArc( bottomLeft.X, bottomLeft.Y, topLeft.X, topLeft.Y, data.SharedPointX, data.SharedPointY, data.SharedRadius, startAngle, endAngle, out crossXs, out crossYs ) )
                hit = true;

            // CircleType.Code adds the segment between the two angle end points, so an area edge
            // crossing that segment selects the arc even when the curve is missed.
            if ( data.SharedCircleType.Equals( CircleType.Code ) )
            {
                var chordStart = ( data as Arc ).GetStartAnglePoint();
                var chordEnd = ( data as Arc ).GetEndAnglePoint();
                if ( data.SharedIsClockwise ) { chordStart = ( data as Arc ).GetEndAnglePoint(); chordEnd = ( data as Arc ).GetStartAnglePoint(); }

                if ( hit ||
                    CrossTest.LineToLine( topLeft, topRight, chordStart, chordEnd ) ||
                    CrossTest.LineToLine( topRight, bottomRight, chordStart, chordEnd ) ||
                    CrossTest.LineToLine( bottomRight, bottomLeft, chordStart, chordEnd ) ||
                    CrossTest.LineToLine( bottomLeft, topLeft, chordStart, chordEnd ) )
                    hit = true;
            }
            // CircleType.Pai adds the segments from each angle end point to the center, giving up
            // to eight edge-to-segment tests that stop at the first success.
            if ( data.SharedCircleType.Equals( CircleType.Pai ) )
            {
                var sectorStart = ( data as Arc ).GetStartAnglePoint();
                var sectorEnd = ( data as Arc ).GetEndAnglePoint();
                var center = new PointL( data.SharedPointX, data.SharedPointY );
                if ( data.SharedIsClockwise ) { sectorStart = ( data as Arc ).GetEndAnglePoint(); sectorEnd = ( data as Arc ).GetStartAnglePoint(); }

                if ( hit ||
                    CrossTest.LineToLine( topLeft, topRight, sectorStart, center ) ||
                    CrossTest.LineToLine( topRight, bottomRight, sectorStart, center ) ||
                    CrossTest.LineToLine( bottomRight, bottomLeft, sectorStart, center ) ||
                    CrossTest.LineToLine( bottomLeft, topLeft, sectorStart, center ) ||
                    CrossTest.LineToLine( topLeft, topRight, sectorEnd, center ) ||
                    CrossTest.LineToLine( topRight, bottomRight, sectorEnd, center ) ||
                    CrossTest.LineToLine( bottomRight, bottomLeft, sectorEnd, center ) ||
                    CrossTest.LineToLine( bottomLeft, topLeft, sectorEnd, center ) )
                    hit = true;
            }

            if ( !hit )
                return;
        }


        // The center, both angles and the radius are recorded together.
        core.TempDataManager.AddHandle( data, ItemHandleType.StartPoint | ItemHandleType.StartAngle | ItemHandleType.EndAngle | ItemHandleType.Radius );
    }

    /// <summary>
    /// Polygons are selected per vertex: Inside records every vertex, Cross records only the
    /// indexes HitTest reports, and any other result selects nothing.
    /// </summary>
    void SelectPolygon( IDataCore core, RectangleL area, AbstractData data )
    {
        if ( !data.SharedVisible )
            return;

        if ( !AbstractConfig.SchematicSelectFilterConfig.CanSelect( data ) )
            return;

        var hitSet = HitTest.Instance.AreaToPolygon( area.X, area.Y, area.Right, area.Bottom, data.SharedPointXs.ToArray(), data.SharedPointYs.ToArray(), true );

        if ( hitSet.HitResult == HitResult.NoHit )
            return;

        var hit = hitSet.HitResult;
        if ( hit == HitResult.Inside )
        {
            // For a four-vertex polygon lying fully inside the area the index list is 0, 1, 2, 3.
            var indexes = new int[ data.SharedPointXs.Count ];
            for ( var i = 0 ; i < data.SharedPointXs.Count ; i++ )
            {
                indexes[i] = i;
            }

            core.TempDataManager.AddPolygonHandle( data, indexes );
        }
        else if ( hit == HitResult.Cross )
        {
            // HitIndexs holds the vertex indexes found by the test and is passed on unchanged.
            core.TempDataManager.AddPolygonHandle( data, hitSet.HitIndexs.ToArray() );
        }
    }

    /// <summary>
    /// Free lines use the same polygon test as SelectPolygon but are taken as one piece: Inside or
    /// Cross records StartPoint only, without vertex indexes.
    /// </summary>
    void SelectFreeLine( IDataCore core, RectangleL area, AbstractData data )
    {
        if ( !data.SharedVisible )
            return;
        // Same memo-layer rule as SelectLine: only a named layer has to be visible.
        if ( !string.IsNullOrEmpty( data.SharedLayer ) )
        {
            if ( !core.ParentProject.VisibleMemoLayers.Contains( data.SharedLayer ) )
                return;
        }
        if ( !AbstractConfig.SchematicSelectFilterConfig.CanSelect( data ) )
            return;

        var hitSet = HitTest.Instance.AreaToPolygon( area.X, area.Y, area.Right, area.Bottom, data.SharedPointXs.ToArray(), data.SharedPointYs.ToArray(), true );

        if ( hitSet.HitResult == HitResult.NoHit )
            return;

        switch ( hitSet.HitResult )
        {
            case HitResult.Inside:
            case HitResult.Cross:
                {
                    core.TempDataManager.AddHandle( data, ItemHandleType.StartPoint );
                    return;
                }
            default:
                return;
        }
    }

    /// <summary>
    /// Text is matched against its rotated outline, measured from font, style flags, size,
    /// position, angle and alignment.
    /// </summary>
    void SelectText( IDataCore core, RectangleL area, AbstractData data )
    {
        if ( !data.SharedVisible )
            return;

        if ( !AbstractConfig.SchematicSelectFilterConfig.CanSelect( data ) )
            return;

        // DocConfig.Scale is part of the measurement, so the outline used for the hit test can
        // change with zoom.
        var textArea = Math.Instance.GetTextRotatedOutlineArea(
            data.SharedText, data.SharedFontName, data.SharedBold, data.SharedItalic, data.SharedUnderline, data.SharedStrikeout,
            data.SharedTextSize, core.DocConfig.Scale, data.SharedPointX, data.SharedPointY, data.SharedAngle,
            data.SharedAlign.ToString() );

        // Any result other than NoHit selects, so touching the outline is enough.
        if ( HitTest.Instance.AreaToRectangle(
            area.X, area.Y, area.Right, area.Bottom,
            textArea.X, textArea.Y, textArea.Right, textArea.Bottom ) == HitResult.NoHit )
            return;

        core.TempDataManager.AddHandle( data, ItemHandleType.StartPoint );
    }

    /// <summary>
    /// A check box is selected when its outline rectangle tests as anything but NoHit against the
    /// area.
    /// </summary>
    void SelectCheckBox( IDataCore core, RectangleL area, AbstractData data )
    {
        if ( !data.SharedVisible )
            return;

        if ( !AbstractConfig.SchematicSelectFilterConfig.CanSelect( data ) )
            return;

        var outline = data.GetArea( AbstractData.AreaStates.Outline );

        if ( HitTest.Instance.AreaToRectangle(
            area.X, area.Y, area.Right, area.Bottom,
            outline.X, outline.Y, outline.Right, outline.Bottom ) == HitResult.NoHit )
            return;

        core.TempDataManager.AddHandle( data, ItemHandleType.StartPoint );
    }

    /// <summary>
    /// Same rule as SelectCheckBox.
    /// </summary>
    void SelectRadioButton( IDataCore core, RectangleL area, AbstractData data )
    {
        if ( !data.SharedVisible )
            return;

        if ( !AbstractConfig.SchematicSelectFilterConfig.CanSelect( data ) )
            return;

        var outline = data.GetArea( AbstractData.AreaStates.Outline );

        if ( HitTest.Instance.AreaToRectangle(
            area.X, area.Y, area.Right, area.Bottom,
            outline.X, outline.Y, outline.Right, outline.Bottom ) == HitResult.NoHit )
            return;

        core.TempDataManager.AddHandle( data, ItemHandleType.StartPoint );
    }

    /// <summary>
    /// Attribute texts follow the text rule, with a looser visibility check and a fallback string
    /// to measure.
    /// </summary>
    void SelectAttribute( IDataCore core, RectangleL area, AbstractData data )
    {
        // Single-pass block: a visible attribute continues, an invisible one is skipped only when
        // it has a parent, so an invisible attribute without a parent can still be selected.
        do
        {
            if ( data.SharedVisible )
                break;

            if ( data.Parent != null )
                return;
        } while ( false );

        if ( !AbstractConfig.SchematicSelectFilterConfig.CanSelect( data ) )
            return;

        // An empty SharedText falls back to the SharedAttribute value, so the outline is measured
        // on that string instead.
        var text = string.IsNullOrEmpty( data.SharedText ) ? data.SharedAttribute : data.SharedText;

        var textArea = Math.Instance.GetTextRotatedOutlineArea(
            text, data.SharedFontName, data.SharedBold, data.SharedItalic, data.SharedUnderline, data.SharedStrikeout, data.SharedTextSize,
            core.DocConfig.Scale, data.SharedPointX, data.SharedPointY, data.SharedAngle, data.SharedAlign.ToString() );

        if ( HitTest.Instance.AreaToRectangle(
            area.X, area.Y, area.Right, area.Bottom,
            textArea.X, textArea.Y, textArea.Right, textArea.Bottom ) == HitResult.NoHit )
            return;

        core.TempDataManager.AddHandle( data, ItemHandleType.StartPoint );
    }

    /// <summary>
    /// Images use their outline rectangle and record AllHandle on any result other than NoHit.
    /// </summary>
    void SelectImage( IDataCore core, RectangleL area, AbstractData data )
    {
        if ( !data.SharedVisible )
            return;

        if ( !AbstractConfig.SchematicSelectFilterConfig.CanSelect( data ) )
            return;

        var outline = data.GetArea( AbstractData.AreaStates.Outline );

        if ( HitTest.Instance.AreaToRectangle(
            area.X, area.Y, area.Right, area.Bottom,
            outline.Left, outline.Top, outline.Right, outline.Bottom ) == HitResult.NoHit )
            return;

        core.TempDataManager.AddHandle( data, ItemHandleType.AllHandle );
    }

    /// <summary>
    /// Same rule as SelectImage.
    /// </summary>
    void SelectPcbImage( IDataCore core, RectangleL area, AbstractData data )
    {
        if ( !data.SharedVisible )
            return;

        if ( !AbstractConfig.SchematicSelectFilterConfig.CanSelect( data ) )
            return;

        var outline = data.GetArea( AbstractData.AreaStates.Outline );

        if ( HitTest.Instance.AreaToRectangle(
                area.X, area.Y, area.Right, area.Bottom,
                outline.Left, outline.Top, outline.Right, outline.Bottom ) == HitResult.NoHit )
            return;

        core.TempDataManager.AddHandle( data, ItemHandleType.AllHandle );
    }

    /// <summary>
    /// Point items are selected only when AreaToPoint reports the point inside the area.
    /// </summary>
    void SelectPoint( IDataCore core, RectangleL area, AbstractData data )
    {
        if ( !data.SharedVisible )
            return;

        if ( !AbstractConfig.SchematicSelectFilterConfig.CanSelect( data ) )
            return;

        if ( !HitTest.Instance.AreaToPoint( area.X, area.Y, area.Right, area.Bottom, data.SharedPointX, data.SharedPointY ) )
            return;

        core.TempDataManager.AddHandle( data, ItemHandleType.StartPoint );
    }

    /// <summary>
    /// A device block is selected whole when the filter allows it and its outline including pins is
    /// hit; otherwise its attribute texts and device ports are tried one by one through their own
    /// handlers.
    /// </summary>
    void SelectDeviceBlock( IDataCore core, RectangleL area, AbstractData data )
    {
        if ( !data.SharedVisible )
            return;

        // The do/while(false) runs exactly once; return ends the method right after the block
        // itself is recorded.
        do
        {
            var dbEntitySelectable = data;
            if ( AbstractConfig.SchematicSelectFilterConfig.CanSelect( data ) )
            {
                var pin = HitResult.NoHit;

                {
                    var outline = dbEntitySelectable.GetArea( AbstractData.AreaStates.OutlineIncludePin );
                    pin = HitTest.Instance.AreaToRectangle( area.X, area.Y, area.Right, area.Bottom, outline.X, outline.Y, outline.Right, outline.Bottom );
                }

                if ( pin != HitResult.NoHit )
                {
                    core.TempDataManager.AddHandle( dbEntitySelectable, ItemHandleType.StartPoint );
                    return;
                }
            }

            // Reached when the filter rejects the block or the area misses it, so a rectangle
            // around a single port can select that port alone.
            if ( dbEntitySelectable.SharedInnerObjects != null )
            {
                foreach ( var innerId in dbEntitySelectable.SharedInnerObjects.AttributeTextIDs.Concat( dbEntitySelectable.SharedInnerObjects.AllDevicePortIDs ) )
                {
                    var inner = dbEntitySelectable.SharedInnerObjects[innerId];
                    // GetSelectors returns the cached table here, so repeated calls do not rebuild
                    // it.
                    if ( GetSelectors().ContainsKey( inner.ObjectType ) )
                    {
                        GetSelectors()[inner.ObjectType]( core, area, inner );
                    }
                }
            }
        } while ( false );
    }

    /// <summary>
    /// Symbols try whole-symbol selection first, then their pins and attribute texts individually;
    /// data that is not a Symbol selects nothing.
    /// </summary>
    void SelectSymbol( IDataCore core, RectangleL area, AbstractData data )
    {
        if ( !data.SharedVisible )
            return;

        {
            if ( data is Symbol dbEntitySelectable )
            {
                if ( !dbEntitySelectable.SharedVisible )
                    return;

                // The outline without attachments is preferred; when it is empty the outline
                // including pins is used, and when both are empty nothing is selected.
                var outline = dbEntitySelectable.GetArea( AbstractData.AreaStates.OutlineWithoutAttachment );
                if ( outline.IsEmpty() )
                    outline = dbEntitySelectable.GetArea( AbstractData.AreaStates.OutlineIncludePin );
                if ( outline.IsEmpty() ) return;

                // When the filter rejects the symbol, hit is forced to NoHit, so its inner objects
                // can still be reached below.
                var hit = AbstractConfig.SchematicSelectFilterConfig.CanSelect( data ) ? HitTest.Instance.AreaToRectangle( area.X, area.Y, area.Right, area.Bottom, outline.X, outline.Y, outline.Right, outline.Bottom ) : HitResult.NoHit;

                if ( hit != HitResult.NoHit )
                {
                    core.TempDataManager.AddHandle( data, ItemHandleType.StartPoint );
                    return;
                }

                // Inner objects are tried only while the symbol's ID is not in the selection; pins
                // are visited before attributes.
                if ( !core.TempDataManager.SelectedObjects.ContainsKey( data.ID ) )
                {
                    if ( dbEntitySelectable.InnerObjects != null )
                    {
                        foreach ( int pinId in dbEntitySelectable.InnerObjects.PinIDs )
                        {
                            var pinData = dbEntitySelectable.InnerObjects[pinId];
                            if ( GetSelectors().ContainsKey( pinData.ObjectType ) )
                            {
                                GetSelectors()[pinData.ObjectType]( core, area, pinData );
                            }
                        }
                        foreach ( int attributeId in dbEntitySelectable.InnerObjects.AttributeTextIDs )
                        {
                            var attribute = dbEntitySelectable.InnerObjects[attributeId];
                            if ( GetSelectors().ContainsKey( attribute.ObjectType ) )
                            {
                                GetSelectors()[attribute.ObjectType]( core, area, attribute );
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Pins and port-like items are selected whole on an outline hit; otherwise their attribute
    /// texts are tried.
    /// </summary>
    void SelectPin( IDataCore core, RectangleL area, AbstractData data )
    {
        // Same visibility rule as SelectAttribute: an invisible pin is skipped only when it has a
        // parent.
        do
        {
            if ( data.SharedVisible )
                break;

            if ( data.Parent != null )
                return;
        } while ( false );

        do
        {
            // A Pin whose CheckOtherPinsAreConnected is true is never taken by area selection, and
            // neither are its attributes.
            var dbEntitySelectable = data as Pin;
            if ( dbEntitySelectable != null && dbEntitySelectable.CheckOtherPinsAreConnected )
                return;
        } while ( false );

        {
            // As in SelectSymbol, a filter rejection becomes NoHit, so the attribute texts below
            // are still checked.
            var dbEntitySelectable = data as AbstractPin;

            var outline = dbEntitySelectable.GetArea( AbstractData.AreaStates.OutlineIncludePin );

            var hit = AbstractConfig.SchematicSelectFilterConfig.CanSelect( data ) ? HitTest.Instance.AreaToRectangle( area.X, area.Y, area.Right, area.Bottom, outline.X, outline.Y, outline.Right, outline.Bottom ) : HitResult.NoHit;

            if ( hit != HitResult.NoHit )
            {
                core.TempDataManager.AddHandle( dbEntitySelectable, ItemHandleType.StartPoint );
                return;
            }

            // Attributes are visited only while the pin itself is not selected.
            if ( !core.TempDataManager.SelectedObjects.ContainsKey( data.ID ) )
            {
                if ( dbEntitySelectable.InnerObjects != null )
                {
                    foreach ( int attributeId in dbEntitySelectable.InnerObjects.AttributeTextIDs )
                    {
                        var attribute = dbEntitySelectable.InnerObjects[attributeId];
                        if ( GetSelectors().ContainsKey( attribute.ObjectType ) )
                        {
                            GetSelectors()[attribute.ObjectType]( core, area, attribute );
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Buses are tested segment by segment; the first segment the area touches decides the flags
    /// and ends the method.
    /// </summary>
    void SelectBus( IDataCore core, RectangleL area, AbstractData data )
    {
        if ( !data.SharedVisible )
            return;

        if ( !AbstractConfig.SchematicSelectFilterConfig.CanSelect( data ) )
            return;

        // GetLineSegments comes from the Bus type; the segments are checked in the order it
        // returns them.
        var segments = ( data as Bus ).GetLineSegments();

        foreach ( var segment in segments )
        {
            var hit = HitTest.Instance.AreaToLine( area.X, area.Y, area.Right, area.Bottom, segment.P1.X, segment.P1.Y, segment.P2.X, segment.P2.Y );

            {
                if ( hit != HitResult.NoHit )
                {
                    // The end points inside the area pick the flags. Both inside gives StartPoint,
                    // EndPoint and Line, only the start gives StartPoint and only the end gives
                    // EndPoint; neither, as when the area crosses just the middle of a segment,
                    // gives the full set again.
                    var startInside = HitTest.Instance.AreaToPoint( area.X, area.Y, area.Right, area.Bottom, data.SharedStartPointX, data.SharedStartPointY );
                    var endInside = HitTest.Instance.AreaToPoint( area.X, area.Y, area.Right, area.Bottom, data.SharedEndPointX, data.SharedEndPointY );
                    if ( startInside && endInside )
                    {
                        core.TempDataManager.AddHandle( data, ItemHandleType.StartPoint | ItemHandleType.EndPoint | ItemHandleType.Line );
                        return;
                    }
                    else if ( startInside )
                    {
                        core.TempDataManager.AddHandle( data, ItemHandleType.StartPoint );
                        return;
                    }
                    else if ( endInside )
                    {
                        core.TempDataManager.AddHandle( data, ItemHandleType.EndPoint );
                        return;
                    }
                    else
                    {
                        core.TempDataManager.AddHandle( data, ItemHandleType.StartPoint | ItemHandleType.EndPoint | ItemHandleType.Line );
                        return;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Connection lines are selected per group: a hit on any line of a visible group adds every
    /// drawn line of that group in the current document.
    /// </summary>
    void SelectConnectionLine( IDataCore core, RectangleL area, AbstractData data )
    {
        var dbEntity = data as DrawingConnectionLineBase;

        var project = core.ParentProject?.Project;
        // Without a project or its ConnectionInfos there is nothing to check the group against, so
        // nothing is selected.
        var connectionInfos = project != null ? project.ConnectionInfos : null;

        if ( connectionInfos == null )
            return;

        //非表示の接続情報は処理しない
        if ( connectionInfos.GetConnectionInfoByConnectionGroupName( dbEntity.ConnectedGroupName )?.DrawingSetting.IsVisible != true )
            return;

        // After the group's visibility check the filter decides; then, if any selected connection
        // line already carries this group name, the group was added earlier and this line is
        // skipped.
        if ( !AbstractConfig.SchematicSelectFilterConfig.CanSelect( data ) )
            return;

        //皆選択状態
        if ( core.TempDataManager.SelectedObjects.Objects.OfType<DrawingConnectionLineBase>().Select( line => line.ConnectedGroupName ).ToHashSet().Contains( dbEntity.ConnectedGroupName ) )
            return;

        {
            //Hit情報の初期化
            var hit = HitResult.NoHit;

            {
                //線にかかっているか
                var startPoint = dbEntity.LineStartPoint;
                // The drawn segment from LineStartPoint to LineEndPoint is tested first.
                var endPoint = dbEntity.LineEndPoint;

                hit = HitTest.Instance.AreaToLine( area.X, area.Y, area.Right, area.Bottom, startPoint.X, startPoint.Y, endPoint.X, endPoint.Y );
            }

            {
                //別シートのときの名前があるか
                if ( dbEntity is DrawingConnectionLineForCrossSheet crossSheetLine )
                {
                    // Cross-sheet lines also show the group name as text; when the segment is
                    // missed, that label's area is tested instead.
                    if ( hit == HitResult.NoHit )
                    {
                        // The cloned name object gets the font name and size from the TextItem
                        // mode setting before its area is measured.
                        var nameText = ( crossSheetLine.ConnectedGroupNameObject.Clone( false ) as Text );
                        var textSetting = core.SchematicEnvironment.GetModeSetting( ItemType.TextItem ) as TextModeSetting;

                        nameText.SharedFontName = textSetting.Font;
                        nameText.Size = textSetting.FontSize;

                        var docBounds = nameText.GetArea();
                        hit = HitTest.Instance.AreaToRectangle( area.X, area.Y, area.Right, area.Bottom, docBounds.Left, docBounds.Top, docBounds.Right, docBounds.Bottom );
                    }
                }

                if ( hit == HitResult.NoHit )
                    return;

                // Every line of the group in this document is added with ItemHandleType.None; once
                // these entries are in SelectedObjects, the group-name check above keeps the
                // group's other lines from repeating this.
                foreach ( var line in core.ParentProject.ConnectionLineManager.GetDrawingConnectionLines( core.DocumentPath, dbEntity.ConnectedGroupName ) )
                    core.TempDataManager.AddHandle( line, ItemHandleType.None );
            }
        }
    }
}
