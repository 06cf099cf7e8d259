/*
 * Singleton command objects for the schematic detail mode that react to mode changes, mouse moves
 * and mouse releases by changing the shared state in dataCore and redrawing the active document.
 * Most share the same inputs: DocConfig (mouse flags, offset, scale, creating mode),
 * TempDataManager.Objects (the lines, symbols, labels, junctions and images still being edited)
 * and DataManager (committed drawing objects). The mouse-move commands follow one redraw order:
 * skip when GetDxy reports no movement, call BeforeDrawTemporary, change the temporary objects,
 * then DrawTempObjects, AfterDrawTemporary and SetDevice. FitViewCommand sets scale and offset
 * from the bounding box of the content. Results are reported as CommandResult OK, NG or IGNORE.
 */
using System.Collections.Generic;
using System.Drawing;
using Renrano.Command;
using Renrano.Data;
using Renrano.Data.Manager;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility.Extension;
using Renrano.Command.Schematic.CommandMode;
using Data = Renrano.Data;
using Utility = Renrano.Utility;

//NONE_SELECTED
internal sealed class NoneSelectedCommand2
{
    /// <summary>
    /// Created by the first GetInstance call and returned by every later one.
    /// </summary>
    private static NoneSelectedCommand2 _Instance;

    /// <summary>
    /// Private so that instances come only from GetInstance.
    /// </summary>
    private NoneSelectedCommand2() { }

    /// <summary>
    /// 未選択モードへ移行
    /// </summary>
    /// <param name="dataCore"></param>
    /// <param name="commandModeManager"></param>
    /// <returns></returns>
    public CommandResult Execute(IDataCore dataCore, DetailCommandModeManager commandModeManager)
    {
        // Only acts when the mode really changes, so repeated calls leave both the mode and the
        // cursor as they are.
        if (!commandModeManager.CurrentType.Equals(DetailCmdExecuteType.NONE_SELECTED))
        {
            commandModeManager.SetCommandMode(DetailCmdExecuteType.NONE_SELECTED);

            // With the cross cursor setting the cursor is cleared on entering none-selected mode;
            // the null-conditional skips this when no document is active.
            if (AbstractConfig.DrawSettingConfig.CursorType == DrawSettingConfig.CursorTypes.CROSS)
                dataCore.ActiveDocument?.ClearCursor();
        }

        // OK both when the mode was switched and when it was already NONE_SELECTED.
        return CommandResult.OK;
    }

    public static NoneSelectedCommand2 GetInstance()
    {
        // Reuses the stored instance or creates one; writing it back stores it on the first call
        // and is a no-op afterwards.
        var ins = _Instance ?? new NoneSelectedCommand2();

        _Instance = ins;
        return ins;
    }

}

//SELECTED
internal sealed class SelectDetailCommand
{
    private static SelectDetailCommand _Instance;

    private SelectDetailCommand() { }

    /// <summary>
    /// 選択後モードへ移行
    /// </summary>
    /// <param name="dataCore"></param>
    /// <param name="commandModeManager"></param>
    /// <returns></returns>
    public CommandResult Execute(IDataCore dataCore, DetailCommandModeManager commandModeManager)
    {
        // 選択状態に
        commandModeManager.SetCommandMode(DetailCmdExecuteType.SELECTED);

        // Unlike the none-selected command, the mode is set even when it is already SELECTED.
        return CommandResult.OK;
    }

    public static SelectDetailCommand GetInstance()
    {
        var ins = _Instance ?? new SelectDetailCommand();

        _Instance = ins;
        return ins;
    }

}

//DRAWING_LINE_FROM_START_POINT
internal sealed class AdjustBrokenLineCommand
{
    private static AdjustBrokenLineCommand _Instance;

    private AdjustBrokenLineCommand()
    {
    }

    /// <summary>
    /// スタート地点から線を描く際の処理
    /// </summary>
    /// <param name="dataCore"></param>
    /// <returns></returns>
    public CommandResult Execute(IDataCore dataCore)
    {
        // The three ID lists are read before choosing so that the first non-empty one can be
        // picked below.
        var alreadyCreatedLineIDs = dataCore.TempDataManager.Objects.LineIDs;
        var alreadyCreatedSignalWireIDs = dataCore.TempDataManager.Objects.SignalWireIDs;
        var alreadyCreatedBusIDs = dataCore.TempDataManager.Objects.BusIDs;

        // Picks the first non-empty list in the order lines, signal wires, buses; e.g. no lines
        // and three signal wires selects the signal wire IDs.
        var creatingObjIDs = alreadyCreatedLineIDs;
        creatingObjIDs = creatingObjIDs.Count == 0 ? alreadyCreatedSignalWireIDs : creatingObjIDs;
        creatingObjIDs = creatingObjIDs.Count == 0 ? alreadyCreatedBusIDs : creatingObjIDs;

        // No line, wire or bus is in progress, so the last attribute text placed is undone
        // instead.
        if (creatingObjIDs.Count == 0)
        {
            if (dataCore.TempDataManager.Objects.AttributeTextIDs.Count > 0)
            {
                // Removes only the tail attribute text and reports OK so the caller knows
                // something was undone.
                dataCore.TempDataManager.Objects.Remove(
                    dataCore.TempDataManager.Objects.AttributeTextIDs.GetTailIndex()
                );

                return CommandResult.OK;
            }
            else
            {
                // IGNORE when there is neither a segment nor an attribute text to undo.
                return CommandResult.IGNORE;
            }
        }
        else if (creatingObjIDs.Count > 2)
        {
            // Drops the last segment; the tail and pre-tail lookups below read the same ID list,
            // so with more than two IDs there is a pair of segments left to rejoin.
            dataCore.TempDataManager.Objects.Remove(creatingObjIDs.GetTailIndex());

            // The broken-line type for the current command mode decides where the bend between the
            // two remaining segments lies.
            var settingInfo = dataCore.SchematicEnvironment.GetModeSetting(dataCore.CommandManager.CurrentType);

            var preObj = dataCore.TempDataManager.Objects[creatingObjIDs.GetPreTailIndex()];

            var obj = dataCore.TempDataManager.Objects[creatingObjIDs.GetTailIndex()];

            // The segment that is now last is stretched back to the stored old point, so the line
            // ends where it ended before the undo.
            var oldPoint = dataCore.GetOldPoint();

            obj.SharedEndPointX = oldPoint.X;
            obj.SharedEndPointY = oldPoint.Y;

            // The bend point is computed between the start of the pre-tail segment and the new end
            // of the tail segment.
            var brokenPoint = Utility.Math.Instance.GetBrokenPoint(preObj.SharedStartPointX, preObj.SharedStartPointY, obj.SharedEndPointX, obj.SharedEndPointY, settingInfo.SharedLineBrokenType.ToString());

            // Both segments are moved onto the bend point, keeping the pre-tail end and the tail
            // start joined.
            preObj.SharedEndPointX = brokenPoint.X;
            preObj.SharedEndPointY = brokenPoint.Y;

            obj.SharedStartPointX = brokenPoint.X;
            obj.SharedStartPointY = brokenPoint.Y;
        }

        // A list with one or two IDs skips both branches, and the adjusted case also falls through
        // to this NG.
        return CommandResult.NG;
    }

    public static AdjustBrokenLineCommand GetInstance()
    {
        var ins = _Instance ?? new AdjustBrokenLineCommand();

        _Instance = ins;
        return ins;
    }


}

//DRAWING_MULTIPULE_LINE_WITHOUT_CLICK
internal sealed class MoveJunctionCommand
{
    private static MoveJunctionCommand _Instance;

    private MoveJunctionCommand() { }

    /// <summary>
    /// 直線作成時のマウス移動時イベント
    /// </summary>
    /// <param name="dataCore"></param>
    /// <param name="x"></param>
    /// <param name="y"></param>
    /// <returns></returns>
    public CommandResult Execute(IDataCore dataCore, int x, int y)
    {
        var docView = dataCore.ActiveDocument;

        // Without an active document there is nothing to draw on.
        if (docView is null)
            return CommandResult.NG;

        // GetDxy gives the movement since the previous point; an empty delta means the mouse did
        // not move, so nothing is redrawn.
        var d = dataCore.GetDxy(new Point(x, y));

        if (d.IsEmpty)
            return CommandResult.OK;

        dataCore.GetLogicPoint(new Point(x, y));

        // When no junction is being placed the move is accepted without drawing.
        if (!(dataCore.TempDataManager.Objects.JunctionIDs.Count > 0))
            return CommandResult.OK;

        // Only the most recently added temporary junction follows the cursor.
        var obj = dataCore.TempDataManager.Objects[dataCore.TempDataManager.Objects.JunctionIDs.GetTailIndex()];

        // Opens the temporary-draw sequence before the junction position changes.
        dataCore.ActiveDocument.BeforeDrawTemporary();

        var logicalPoint = dataCore.GetLogicPoint(new Point(x, y));

        // The junction is set to the absolute logical point under the cursor, not shifted by the
        // delta.
        obj.SharedPointX = logicalPoint.X;
        obj.SharedPointY = logicalPoint.Y;

        // Draws the temporary objects over the committed data with the current environment
        // settings.
        dataCore.ActiveDocument.DrawTempObjects(dataCore.SchematicEnvironment, dataCore.DataManager, dataCore.TempDataManager);

        dataCore.ActiveDocument.AfterDrawTemporary();

        // Ends the same redraw sequence used by the other move commands.
        dataCore.ActiveDocument.SetDevice();

        return CommandResult.OK;
    }

    public static MoveJunctionCommand GetInstance()
    {
        var ins = _Instance ?? new MoveJunctionCommand();

        _Instance = ins;
        return ins;
    }
}


//MOVING_SYMBOL
internal sealed class MoveSymbolsCommand
{
    private static MoveSymbolsCommand _Instance;

    private MoveSymbolsCommand() { }

    /// <summary>
    /// シンボル移動時のマウス移動処理
    /// </summary>
    /// <param name="dataCore"></param>
    /// <param name="pointX"></param>
    /// <param name="pointY"></param>
    /// <returns></returns>
    public CommandResult Execute(IDataCore dataCore, int pointX, int pointY)
    {
        var docView = dataCore.ActiveDocument;

        // NG when no document is active, as in the other move commands.
        if (docView is null)
            return CommandResult.NG;

        // The delta since the previous point drives the move; an empty delta skips the redraw.
        var d = dataCore.GetDxy(new Point(pointX, pointY));

        if (d.IsEmpty)
            return CommandResult.OK;

        dataCore.ActiveDocument.BeforeDrawTemporary();

        // Every temporary symbol is shifted by the same delta, so a group of symbols keeps its
        // layout; each ID in SymbolIDs is cast to Data.Symbol.
        foreach (var i in dataCore.TempDataManager.Objects.SymbolIDs)
        {
            (dataCore.TempDataManager.Objects[i] as Data.Symbol).Move(d.X, d.Y);
        }

        // Connection lines are updated after the symbols move and before drawing, so the drawn
        // lines match the new symbol positions.
        new Renrano.Command.Schematic.DetailCommand.UpdateConnectionLineCommand().UpdateTempConnectionLines(dataCore);

        // Redraws all temporary objects, including the updated connection lines.
        dataCore.ActiveDocument.DrawTempObjects(dataCore.SchematicEnvironment, dataCore.DataManager, dataCore.TempDataManager);

        dataCore.ActiveDocument.AfterDrawTemporary();

        dataCore.ActiveDocument.SetDevice();

        return CommandResult.OK;

    }

    public static MoveSymbolsCommand GetInstance()
    {
        var ins = _Instance ?? new MoveSymbolsCommand();

        _Instance = ins;
        return ins;
    }

}

//MOVING_SYMBOL_PORT
internal sealed class PlaceholderCommand
{
    /// <summary>
    /// Holds the single instance; this class defines no Execute method.
    /// </summary>
    private static PlaceholderCommand _Instance;

    private PlaceholderCommand() { }

    public static PlaceholderCommand GetInstance()
    {
        // Same lazy creation as the ?? form used by the other classes.
        if (_Instance is null)
        {
            _Instance = new PlaceholderCommand();
        }

        return _Instance;
    }
}

//CHANGED_DRAW_TYPE
internal sealed class ResetCreatingModeCommand
{
    private static ResetCreatingModeCommand _Instance;

    private ResetCreatingModeCommand() { }

    /// <summary>
    /// 描画方法変更時の処理
    /// </summary>
    /// <param name="dataCore"></param>
    /// <returns></returns>
    public CommandResult Execute(IDataCore dataCore)
    {

        // Only MULTIPLE_WITHOUT_CLICK changes state; WITH_CLICK and ONE_LINE return OK unchanged
        // and any other value returns NG.
        switch (dataCore.DocConfig.CreatingMode)
        {
            case CreatingMode.WITH_CLICK:
                break;
            case CreatingMode.ONE_LINE:
                break;
            case CreatingMode.MULTIPLE_WITHOUT_CLICK:
                // The mode drops back to one-line drawing and the temporary objects are reduced to
                // match.
                dataCore.DocConfig.CreatingMode = CreatingMode.ONE_LINE;

                // Every temporary object has its start and end angles reset to 0.
                foreach (var i in dataCore.TempDataManager.Objects.Keys)
                {
                    var obj = dataCore.TempDataManager.Objects[i];

                    obj.SharedStartAngle = 0L;
                    obj.SharedEndAngle = 0L;
                }

                if (dataCore.TempDataManager.Objects.LineIDs.Count > 0)
                {
                    // Keeps the first line and removes the one at index 1 until Count is 1; e.g.
                    // lines A, B, C lose B and then C.
                    while (dataCore.TempDataManager.Objects.LineIDs.Count > 1)
                        dataCore.TempDataManager.Objects.Remove(
                            dataCore.TempDataManager.Objects[dataCore.TempDataManager.Objects.LineIDs[1]]
                        );

                    // The surviving line gets its end moved to the stored old point, giving one
                    // straight line from its start to that point.
                    var singleLine = dataCore.TempDataManager.Objects[dataCore.TempDataManager.Objects.LineIDs[0]];

                    var oldPoint = dataCore.GetOldPoint();
                    singleLine.SharedEndPointX = oldPoint.X;
                    singleLine.SharedEndPointY = oldPoint.Y;
                }
                break;
            default:
                return CommandResult.NG;
        }

        return CommandResult.OK;
    }

    public static ResetCreatingModeCommand GetInstance()
    {
        var ins = _Instance ?? new ResetCreatingModeCommand();

        _Instance = ins;
        return ins;
    }

}

//EXECUTE_FIXED_ALIGNMENT_V_END
internal sealed class ReleaseLeftMouseCommand
{
    private static ReleaseLeftMouseCommand _Instance;

    private ReleaseLeftMouseCommand()
    {
    }

    /// <summary>
    /// 一括移動終了時の処理
    /// </summary>
    /// <param name="dataCore"></param>
    /// <returns></returns>
    public CommandResult Execute(IDataCore dataCore)
    {
        // A release with no recorded left press returns NG and changes nothing.
        if (!dataCore.DocConfig.IsLeftMouseDown)
            return CommandResult.NG;

        var docView = dataCore.ActiveDocument;

        // NG when no document is active, leaving the left-mouse flag set.
        if (docView is null)
            return CommandResult.NG;

        // The left-button flag and IsUnCheck_StartArea2MoveObject are both reset before the view
        // is touched.
        dataCore.DocConfig.IsLeftMouseDown = false;
        dataCore.DocConfig.IsUnCheck_StartArea2MoveObject = false;

        // Removes the drag-selection area from the view, then SetDevice completes the update.
        docView.ClearSelectedArea();

        docView.SetDevice();

        return CommandResult.OK;
    }

    public static ReleaseLeftMouseCommand GetInstance()
    {
        var ins = _Instance ?? new ReleaseLeftMouseCommand();

        _Instance = ins;
        return ins;
    }

}

//EXECUTE_FIXED_ALIGNMENT_R_END
internal sealed class ReleaseRightMouseCommand
{
    private static ReleaseRightMouseCommand _Instance;

    private ReleaseRightMouseCommand() { }

    /// <summary>
    /// 固定位置整合終了時の処理
    /// </summary>
    /// <param name="dataCore"></param>
    /// <returns></returns>
    public CommandResult Execute(IDataCore dataCore)
    {

        // Only the right-button flag is cleared; no document is needed and nothing is redrawn.
        dataCore.DocConfig.IsRightMouseDown = false;


        return CommandResult.OK;
    }

    public static ReleaseRightMouseCommand GetInstance()
    {
        var ins = _Instance ?? new ReleaseRightMouseCommand();

        _Instance = ins;
        return ins;
    }

}

//FIT_VIEW
internal sealed class FitViewCommand
{
    private static FitViewCommand _Instance;

    private FitViewCommand() { }

    /// <summary>
    /// 図面全体が収まるように表示倍率と位置を合わせる
    /// </summary>
    /// <param name="dataCore"></param>
    /// <returns></returns>
    public CommandResult Execute(IDataCore dataCore)
    {
        // Fits the whole drawing without including buses.
        return Execute(dataCore, false);
    }

    /// <summary>
    /// 対象範囲が収まるように表示倍率と位置を合わせる
    /// </summary>
    /// <param name="dataCore"></param>
    /// <param name="step">0のときは選択中のオブジェクト、それ以外はシンボルの範囲に合わせる</param>
    /// <returns></returns>
    public CommandResult Execute(IDataCore dataCore, int step)
    {
        // Fits to selection or symbols without including buses.
        return Execute(dataCore, step, false);
    }

    /// <summary>
    /// 図面全体が収まるように表示倍率と位置を合わせる
    /// </summary>
    /// <param name="dataCore"></param>
    /// <param name="ifMergeBuses"></param>
    /// <returns></returns>
    public CommandResult Execute(IDataCore dataCore, bool ifMergeBuses)
    {
        // The active document is cast to IDrawingDocument below to read its drawing size and set
        // its offset.
        var docView = dataCore.ActiveDocument;

        if (docView is null)
            return CommandResult.NG;

        // The drawing size is divided by the content size to get the scale, so a zero height or
        // width would give scale 0 and is rejected with NG.
        var drawHeight = ((IDrawingDocument)dataCore.ActiveDocument).DrawHeight;

        if (drawHeight == 0)
            return CommandResult.NG;

        var drawWidth = ((IDrawingDocument)dataCore.ActiveDocument).DrawWidth;

        if (drawWidth == 0)
            return CommandResult.NG;

        // Symbols and wires are always part of the area; buses are added as an extra flag only on
        // request.
        var getMaximalAreaFlag = DataManager.GetMaximalAreaState.WITH_SYMBOL_WIRE;
        if (ifMergeBuses)
        {
            getMaximalAreaFlag |= DataManager.GetMaximalAreaState.WITH_BUS;
        }

        // The content rectangle is scaled by a factor of 1.005, leaving a small margin around the
        // fitted content.
        var maximalArea = dataCore.DataManager.GetMaximalArea(getMaximalAreaFlag).ToScaleTransform(1.005f);

        // An empty drawing has no area to fit, so a fixed scale of 16 is set and the logical
        // origin is centred in the view.
        if (maximalArea.Width == 0 && maximalArea.Height == 0)
        {
            dataCore.CommandManager.Commands.SetScale.Exucecute(16, false);

            // Offset of minus half the width and plus half the height, in millimetres converted to
            // drawing units, puts the origin in the middle of the view.
            var tmp = new PointL
            {
                X = Utility.Converter.UnitConverterD.Mm2Du(
                    -((IDrawingDocument)dataCore.ActiveDocument).DrawWidth / 2
                ),
                Y = Utility.Converter.UnitConverterD.Mm2Du(
                    ((IDrawingDocument)dataCore.ActiveDocument).DrawHeight / 2
                )
            };

            // Dividing by the display factor for scale 16 turns the view-sized distance into
            // logical distance at that zoom.
            tmp = tmp.ToMap(n => (long)(n / Utility.Math.Scale2ScaleOfDisplayPoint(16)));

            // DocConfig and the document receive the same offset so the stored state matches what
            // is shown.
            dataCore.DocConfig.OffsetX = tmp.X;

            dataCore.DocConfig.OffsetY = tmp.Y;

            ((IDrawingDocument)dataCore.ActiveDocument).SetOffset(tmp.X, tmp.Y);

            return CommandResult.OK;
        }
        else
        {
            // Content size is converted to millimetres so it can be compared with the drawing
            // size.
            var mmW = Utility.Converter.UnitConverterD.Du2Mm(maximalArea.Width);
            var mmH = Utility.Converter.UnitConverterD.Du2Mm(maximalArea.Height);

            // Scale per axis; the smaller one is used so that both axes fit. E.g. drawing 200 by
            // 100 and content 400 by 100 give 0.5 and 1.0, so 0.5 is chosen.
            var newScaleWidth = ((IDrawingDocument)dataCore.ActiveDocument).DrawWidth / mmW;
            var newScaleHeight = ((IDrawingDocument)dataCore.ActiveDocument).DrawHeight / mmH;

            double newScale;
            long newOffsetX, newOffsetY;

            // Width-limited case: X starts at the content edge and the spare height is split
            // evenly; in the example (100 / 0.5 - 100) * 0.5 = 50 mm is added to Y.
            if (newScaleWidth < newScaleHeight)
            {
                newScale = newScaleWidth;
                newOffsetX = maximalArea.X;
                // The Y offset takes the area's Y negated, matching the empty case where Y uses
                // plus half the height while X uses minus half the width.
                newOffsetY = -maximalArea.Y +
                                   Utility.Converter.UnitConverterD.Mm2Du(
                                       (((IDrawingDocument)dataCore.ActiveDocument).DrawHeight / newScale - mmH) * 0.5
                                    );
            }
            else
            {
                // Height-limited case: Y starts at the content edge and half of the spare width is
                // subtracted from X to centre horizontally.
                newScale = newScaleHeight;
                newOffsetX = maximalArea.X -
                                   Utility.Converter.UnitConverterD.Mm2Du(
                                       (((IDrawingDocument)dataCore.ActiveDocument).DrawWidth / newScale - mmW) * 0.5
                                   );
                newOffsetY = -maximalArea.Y;
            }

            // newScale is a display factor; ScaleOfDisplayPoint2Scale converts it back to the
            // scale value that SetScale takes.
            dataCore.CommandManager.Commands.SetScale.Exucecute(Utility.Math.ScaleOfDisplayPoint2Scale(newScale), false);

            dataCore.DocConfig.OffsetX = newOffsetX;
            dataCore.DocConfig.OffsetY = newOffsetY;

            ((IDrawingDocument)dataCore.ActiveDocument).SetOffset(newOffsetX, newOffsetY);

            return CommandResult.OK;
        }
    }

    /// <summary>
    /// 対象範囲が収まるように表示倍率と位置を合わせる
    /// </summary>
    /// <param name="dataCore"></param>
    /// <param name="step">0のときは選択中のオブジェクト、それ以外はシンボルの範囲に合わせる</param>
    /// <param name="ifMergeBuses"></param>
    /// <returns></returns>
    public CommandResult Execute(IDataCore dataCore, int step, bool ifMergeBuses)
    {
        var docView = dataCore.ActiveDocument;

        if (docView is null)
            return CommandResult.NG;

        var drawHeight = ((IDrawingDocument)dataCore.ActiveDocument).DrawHeight;

        if (drawHeight == 0)
            return CommandResult.NG;

        var drawWidth = ((IDrawingDocument)dataCore.ActiveDocument).DrawWidth;

        if (drawWidth == 0)
            return CommandResult.NG;

        var getMaximalAreaFlag = DataManager.GetMaximalAreaState.WITH_SYMBOL_WIRE;
        if (ifMergeBuses)
        {
            getMaximalAreaFlag |= DataManager.GetMaximalAreaState.WITH_BUS;
        }

        RectangleL maximalArea;
        // Collects the rectangles of the chosen objects and builds their combined area.
        var singleMaximalArea = new Utility.Builder.MaximalAreaBuilder();

        // Step 0 fits the visible selected objects; any other step fits the visible symbols.
        if (step == 0)
        {
            foreach (var itm in dataCore.TempDataManager.SelectedObjects.Objects)
            {
                if(itm.SharedVisible)
                    singleMaximalArea.AddArea(itm.GetArea());
    }

            maximalArea = singleMaximalArea.Build();
            // Nothing selected or everything hidden leaves the area empty, so the whole drawing
            // area is used instead.
            if(maximalArea.IsEmpty)
                maximalArea = dataCore.DataManager.GetMaximalArea(getMaximalAreaFlag);
        }
        else
        {
            // Symbols are measured with the CAN_SELECT_SYMBOL_RANGE area state rather than the
            // default GetArea.
            foreach (var n in dataCore.DataManager.Objects.SymbolIDs)
{
                var itm = dataCore.DataManager.Objects[n];
                if(itm.SharedVisible)
                    singleMaximalArea.AddArea(itm.GetArea(Data.AbstractData.AreaStates.CAN_SELECT_SYMBOL_RANGE));
            }

            maximalArea = singleMaximalArea.Build();
            // No visible symbols falls back to the whole drawing area, as in the selection case.
            if(maximalArea.IsEmpty)
                maximalArea = dataCore.DataManager.GetMaximalArea(getMaximalAreaFlag);
        }

        // The 1.005 margin is applied after the target area has been chosen.
        var maximalAreaScaled = maximalArea.ToScaleTransform(1.005f);

        if (maximalAreaScaled.Width == 0 && maximalAreaScaled.Height == 0)
        {
            // The empty case here uses scale 1, not the 16 of the whole-drawing overload, with the
            // same origin-centring offset.
            dataCore.CommandManager.Commands.SetScale.Exucecute(1, false);

            var tmp = new PointL
            {
                X = Utility.Converter.UnitConverterD.Mm2Du(
                    -((IDrawingDocument)dataCore.ActiveDocument).DrawWidth / 2
                ),
                Y = Utility.Converter.UnitConverterD.Mm2Du(
                    ((IDrawingDocument)dataCore.ActiveDocument).DrawHeight / 2
                )
            };

            // Converts the half-view distance to logical units at scale 1.
            tmp = tmp.ToMap(n => (long)(n / Utility.Math.Scale2ScaleOfDisplayPoint(1)));

            dataCore.DocConfig.OffsetX = tmp.X;

            dataCore.DocConfig.OffsetY = tmp.Y;

            ((IDrawingDocument)dataCore.ActiveDocument).SetOffset(tmp.X, tmp.Y);

            return CommandResult.OK;
        }

        // From here the fitting is the same as in the whole-drawing overload: the smaller axis
        // scale wins and the other axis is centred.
        var mmW = Utility.Converter.UnitConverterD.Du2Mm(maximalAreaScaled.Width);
        var mmH = Utility.Converter.UnitConverterD.Du2Mm(maximalAreaScaled.Height);

        var newScaleWidth = ((IDrawingDocument)dataCore.ActiveDocument).DrawWidth / mmW;
        var newScaleHeight = ((IDrawingDocument)dataCore.ActiveDocument).DrawHeight / mmH;

        double newScale;
        long newOffsetX, newOffsetY;

        // Width-limited when the horizontal scale is smaller; the spare height is split above and
        // below.
        if (newScaleWidth < newScaleHeight)
        {
            newScale = newScaleWidth;
            newOffsetX = maximalAreaScaled.X;
            newOffsetY = -maximalAreaScaled.Y +
                                    Utility.Converter.UnitConverterD.Mm2Du(
                                        (((IDrawingDocument)dataCore.ActiveDocument).DrawHeight / newScale - mmH) * 0.5
                                    );
        }
        else
        {
            newScale = newScaleHeight;
            newOffsetX = maximalAreaScaled.X -
                                    Utility.Converter.UnitConverterD.Mm2Du(
                                        (((IDrawingDocument)dataCore.ActiveDocument).DrawWidth / newScale - mmW) * 0.5
                                    );
            newOffsetY = -maximalAreaScaled.Y;
        }

        // Scale is applied before the offsets, and the offsets are then stored and pushed to the
        // document.
        dataCore.CommandManager.Commands.SetScale.Exucecute(Utility.Math.ScaleOfDisplayPoint2Scale(newScale), false);

        dataCore.DocConfig.OffsetX = newOffsetX;
        dataCore.DocConfig.OffsetY = newOffsetY;

        ((IDrawingDocument)dataCore.ActiveDocument).SetOffset(newOffsetX, newOffsetY);

        return CommandResult.OK;
    }

    public static FitViewCommand GetInstance()
    {
        var ins = _Instance ?? new FitViewCommand();

        _Instance = ins;
        return ins;
    }

}

//OPEN_IMAGE
internal sealed class OpenImageCommand
{
    private static OpenImageCommand _Instance;

    public static OpenImageCommand GetInstance()
    {
        var ins = _Instance ?? new OpenImageCommand();

        _Instance = ins;
        return ins;
    }

    private OpenImageCommand() { }

    /// <summary>
    /// 画像ファイルを開いて配置する
    /// </summary>
    /// <param name="dataCore"></param>
    /// <returns></returns>
    public CommandResult Execute29(IDataCore dataCore)
    {
        // An image already being placed returns IGNORE, so a second dialog is not opened over it.
        if (dataCore.TempDataManager.Objects.ImageIDs.Count != 0)
            return CommandResult.IGNORE;

        // The image dialog runs first, then the view is refreshed to show the result.
        Renrano.Command.Schematic.DetailCommand.CreateImageOpenDialogCommand.Instance().Execute(dataCore);
        ViewRefreshCommand.GetInstance().Execute(dataCore);

        return CommandResult.OK;
    }

}

//SET_OLD_DISP_INFO
internal sealed class StoreMouseOriginCommand
{
    private static StoreMouseOriginCommand _Instance;

    private StoreMouseOriginCommand() { }

    /// <summary>
    /// 前の表示位置情報設定
    /// </summary>
    /// <param name="dataCore"></param>
    /// <param name="pointX"></param>
    /// <param name="pointY"></param>
    /// <returns></returns>
    public CommandResult Execute(IDataCore dataCore, int pointX, int pointY)
    {
        // Mouse point, offset and scale are stored together as the old display state.
        dataCore.DocConfig.OldMousePoint = new Point(pointX, pointY);
        dataCore.DocConfig.OldOffset = new PointL(dataCore.DocConfig.OffsetX, dataCore.DocConfig.OffsetY);
        dataCore.DocConfig.OldScale = dataCore.DocConfig.Scale;

        return CommandResult.OK;
    }

    public static StoreMouseOriginCommand GetInstance()
    {
        var ins = _Instance ?? new StoreMouseOriginCommand();

        _Instance = ins;
        return ins;
    }

}

//MOVING_SYMBOL_NAME
internal sealed class MoveLabelCommand
{
    private static MoveLabelCommand _Instance;

    private MoveLabelCommand() { }

    /// <summary>
    /// シンボル名の移動時処理
    /// </summary>
    /// <param name="dataCore"></param>
    /// <param name="pointX"></param>
    /// <param name="pointY"></param>
    /// <returns></returns>
    public CommandResult Execute(IDataCore dataCore, int pointX, int pointY)
    {
        var docView = dataCore.ActiveDocument;

        if(docView == null)
            return CommandResult.NG;

        // The delta only decides whether anything moved; the label itself is placed at the
        // absolute cursor position.
        var d = dataCore.GetDxy(new Point(pointX, pointY));

        if (d.IsEmpty)
            return CommandResult.OK;

        // Only the last temporary label follows the cursor; with none the move is accepted without
        // drawing.
        if (dataCore.TempDataManager.Objects.LabelIDs.Count > 0)
        {
            var obj = dataCore.TempDataManager.Objects[dataCore.TempDataManager.Objects.LabelIDs.GetTailIndex()];

            dataCore.ActiveDocument.BeforeDrawTemporary();

            // Screen coordinates are converted to the logical point that the label is placed at.
            var logicalPoint = dataCore.GetLogicPoint(new Point(pointX, pointY));

            obj.SharedPointX = logicalPoint.X;
            obj.SharedPointY = logicalPoint.Y;

            dataCore.ActiveDocument.DrawTempObjects(dataCore.SchematicEnvironment, dataCore.DataManager, dataCore.TempDataManager);

            dataCore.ActiveDocument.AfterDrawTemporary();

            dataCore.ActiveDocument.SetDevice();

        }

        return CommandResult.OK;
    }

    public static MoveLabelCommand GetInstance()
    {
        var ins = _Instance ?? new MoveLabelCommand();

        _Instance = ins;
        return ins;
    }

}

//DRAWING_LINE_AND_SYMBOL
internal sealed class MoveLineCommand
{
    private static MoveLineCommand _Instance;

    private MoveLineCommand() { }

    /// <summary>
    /// 直線と回路図記号作成時のマウス移動時処理
    /// </summary>
    /// <param name="dataCore"></param>
    /// <param name="pointX"></param>
    /// <param name="pointY"></param>
    /// <returns></returns>
    public CommandResult Execute(IDataCore dataCore, int pointX, int pointY)
    {
        var docView = dataCore.ActiveDocument;

        if (docView is null)
            return CommandResult.NG;

        // An empty delta means no movement, so no redraw is done.
        var point = dataCore.GetDxy(new Point(pointX, pointY));

        if (point.IsEmpty)
            return CommandResult.OK;

        // Follows the cursor only in creating modes other than WITH_CLICK and only while at least
        // one temporary line exists.
        if (!(dataCore.DocConfig.CreatingMode != CreatingMode.WITH_CLICK
            && dataCore.TempDataManager.Objects.LineIDs.Count > 0))
            return CommandResult.OK;

        var toolDraw = (IDrawingDocument)dataCore.ActiveDocument;
        // The mode setting is read here and its broken-line type can be changed below, so the
        // choice persists for later moves.
        var settingInfo = dataCore.SchematicEnvironment.GetModeSetting(dataCore.CommandManager.CurrentType);

        toolDraw.BeforeDrawTemporary();

        var logicalPoint = dataCore.GetLogicPoint(new Point(pointX, pointY));

        // With a single line the previous and last segment are the same object; with more, the
        // segment before the last is used.
        var preObj = dataCore.TempDataManager.Objects[dataCore.TempDataManager.Objects.LineIDs.Count > 1
            ? dataCore.TempDataManager.Objects.LineIDs.GetPreTailIndex()
            : dataCore.TempDataManager.Objects.LineIDs.GetTailIndex()];

        var obj = dataCore.TempDataManager.Objects[dataCore.TempDataManager.Objects.LineIDs.GetTailIndex()];

        // orgPoint is the start of the previous segment, oldPoint the last end before this move
        // and newPoint the cursor; the three decide the bend type.
        var orgPoint = new PointL(preObj.SharedStartPointX, preObj.SharedStartPointY);
        var oldPoint = new PointL(obj.SharedEndPointX, obj.SharedEndPointY);
        var newPoint = logicalPoint;

        // The last segment's end always follows the cursor.
        obj.SharedEndPointX = logicalPoint.X;
        obj.SharedEndPointY = logicalPoint.Y;

        // With two or more segments the bend type is re-chosen from the movement and both segments
        // are rejoined at the new bend point.
        if (dataCore.TempDataManager.Objects.LineIDs.Count > 1)
        {
            // The chosen type is written back to the mode setting and used for the bend point just
            // after.
            settingInfo.SharedLineBrokenType = Utility.Extension.LineBrokenType_.GetIndicatedBrokenTypeForSchematic(settingInfo.SharedLineBrokenType, orgPoint, oldPoint, newPoint);

            // The bend lies between the previous segment's start and the new end point, using the
            // updated type.
            var brokenPoint = Utility.Math.Instance.GetBrokenPoint(preObj.SharedStartPointX, preObj.SharedStartPointY, obj.SharedEndPointX, obj.SharedEndPointY, settingInfo.SharedLineBrokenType.ToString());

            // The previous segment ends and the last segment starts at the bend point, keeping
            // them joined.
            preObj.SharedEndPointX = brokenPoint.X;

            preObj.SharedEndPointY = brokenPoint.Y;

            obj.SharedStartPointX = brokenPoint.X;

            obj.SharedStartPointY = brokenPoint.Y;
        }

        dataCore.ActiveDocument.DrawTempObjects(dataCore.SchematicEnvironment, dataCore.DataManager, dataCore.TempDataManager);

        // Closes the temporary-draw sequence opened before the points changed.
        toolDraw.AfterDrawTemporary();

        dataCore.ActiveDocument.SetDevice();

        return CommandResult.OK;
    }

    public static MoveLineCommand GetInstance()
    {
        var ins = _Instance ?? new MoveLineCommand();

        _Instance = ins;
        return ins;
    }
}
