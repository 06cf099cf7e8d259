/*
 * Places labels on a schematic from mouse input. Handle converts the mouse position to logic
 * coordinates and chooses between a click path and a drag path. It then releases the left mouse
 * and refreshes the view. A click tries to fix the first pending temp label at the old point when
 * a wire or bus lies under it. On success it renames the label and shifts the cursor by a
 * grid-based offset. A drag collects the signal wires crossed by a vertical and a horizontal line
 * from the press point, places a copy of the label at each crossing in drag order, and commits
 * them in one section. Both paths use IncrementName, which advances the index in the label text
 * unless Ctrl is held.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Interface.Manager;
using Renrano.Data;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Type;
using Renrano.Utility.Calc;
using Renrano.Utility.Converter;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;

/// <summary>
/// ラベルを作成するクラスです
/// </summary>
internal sealed class CreateLabelCommand2 : FreeLineHandlerBase
{
    /// <summary>
    /// インスタンス
    /// </summary>
    private static CreateLabelCommand2 instance;

    /// <summary>
    /// Private so instances come only from GetInstance, which creates one on its first call and
    /// returns that same one afterwards.
    /// </summary>
    private CreateLabelCommand2() { }

    /// <summary>
    /// インスタンスを取得します
    /// </summary>
    /// <returns>インスタンス</returns>
    public static CreateLabelCommand2 GetInstance()
    {
        if (instance == null)
            instance = new CreateLabelCommand2();
        return instance;
    }

    /// <summary>
    /// コマンドを実行します
    /// </summary>
    /// <param name="iDataCore">データ情報</param>
    /// <param name="pointX">実行位置X</param>
    /// <param name="pointY">実行位置Y</param>
    /// <param name="commandMode">コマンドマネージャ</param>
    /// <returns>操作結果</returns>
    public override OperationResult Handle(IDataCore iDataCore, int pointX, int pointY, DetailCommandModeManager commandMode)
    {
        // Screen pixels become logic coordinates, so the comparison below with the stored press
        // point uses the same units.
        PointL nowPoint = iDataCore.GetLogicPoint(new Point(pointX, pointY));
        long nowX = nowPoint.X;
        long nowY = nowPoint.Y;
        // An unpressed button, or a press point equal to the current point, counts as a click; any
        // movement between press and now is a drag.
        if (!iDataCore.DocConfig.IsLeftMouseDown
            || (iDataCore.DocConfig.LeftMouseDownDuPoint.X == nowX && iDataCore.DocConfig.LeftMouseDownDuPoint.Y == nowY))
            this.getDoubleClickLogic(iDataCore, commandMode);
        else
            this.getSingleMouseDownLogic(iDataCore, nowX, nowY, commandMode);
        // These run after either path, including when no temp label exists and the path returns
        // early.
        ReleaseLeftMouseCommand.GetInstance().Execute(iDataCore);
        ViewRefreshCommand.GetInstance().Execute(iDataCore);

        return OperationResult.NONE;
    }

    /// <summary>
    /// ダブルクリックでのラベル作成ロジック
    /// </summary>
    /// <param name="iDataCore">データ情報</param>
    /// <param name="commandMode">コマンドマネージャ</param>
    private void getDoubleClickLogic(IDataCore iDataCore, DetailCommandModeManager commandMode)
    {
        // Without a pending temp label there is nothing to place; only the label at index 0 of
        // LabelIDs is used below.
        if (iDataCore.TempDataManager.Objects.LabelIDs.Count == 0)
            return;

        // Placement and renaming inside the using block are grouped into one multi-entry section,
        // closed on dispose.
        using (iDataCore.CreateSection_SheetMultiEntryCommand())
        {
            PointL p1 = iDataCore.GetOldPoint();
            AbstractData label = iDataCore.TempDataManager.Objects[iDataCore.TempDataManager.Objects.LabelIDs[0]];
            // The wire and bus are looked up at the label's current point, before
            // possibleLabelCopy moves it to p1.
            AbstractData wire = iDataCore.DataManager.GetPointWire(new PointL(label.SharedPointX, label.SharedPointY), false);
            AbstractData bus = iDataCore.DataManager.Objects.GetPointBus(new PointL(label.SharedPointX, label.SharedPointY));
            if(wire != null || bus != null)
            {
                if(this.possibleLabelCopy(iDataCore, p1.X, p1.Y, commandMode))
                {
                    iDataCore.GetOldPoint();
                    // One grid step scaled by the zoom factor is converted with Du2Mm and
                    // truncated to an int cursor offset.
                    int addMouse = (int)UnitConverterF.Du2Mm(iDataCore.SchematicEnvironment.GridStep * iDataCore.DocConfig.Scale);
                    // Labels at 90 or 270 degrees shift the cursor along screen X, and other
                    // angles shift it along screen Y; here the variable named y holds an X
                    // coordinate.
                    if (label.SharedAngle.EqualsAny(UnitConverterF.Degree2Du(90d), UnitConverterF.Degree2Du(270d)))
                    {
                        int y = addMouse + Cursor.Position.X;
                        PointL pointBeforeAdd = iDataCore.GetLogicPoint(new Point(y, Cursor.Position.Y));
                        // If the logic X at the current cursor exceeds the logic X at the shifted
                        // position by more than 1.5 grid steps, the offset is added twice; with a
                        // grid step of 10 the threshold is 15.
                        if (iDataCore.GetLogicPoint(new Point(Cursor.Position.X, Cursor.Position.Y)).X - pointBeforeAdd.X > iDataCore.SchematicEnvironment.GridStep * 1.5f)
                            y += addMouse; 
                        Cursor.Position = new Point(y, Cursor.Position.Y);
                    }
                    else
                    {
                        int x = addMouse + Cursor.Position.Y;
                        PointL pointBeforeAdd = iDataCore.GetLogicPoint(new Point(Cursor.Position.X, x));
                        // The same test applied to Y for the other orientation.
                        if (iDataCore.GetLogicPoint(new Point(Cursor.Position.X, Cursor.Position.Y)).Y - pointBeforeAdd.Y > iDataCore.SchematicEnvironment.GridStep * 1.5f)
                            x += addMouse;
                        Cursor.Position = new Point(Cursor.Position.X, x);
                    }
                }
            }
        }
    }

    /// <summary>
    /// ラベルを配置できるか判定します
    /// </summary>
    /// <param name="iDataCore">データ情報</param>
    /// <param name="x">移動先X</param>
    /// <param name="y">移動先Y</param>
    /// <param name="commandMode">コマンドマネージャ</param>
    /// <returns></returns>
    private bool possibleLabelCopy(IDataCore iDataCore, long x, long y, DetailCommandModeManager commandMode)
    {
        // The label is moved before the fix is tried, so it stays at x,y even when the method
        // returns false.
        AbstractData label = iDataCore.TempDataManager.Objects[iDataCore.TempDataManager.Objects.LabelIDs[0]];

        label.SharedPointX = x;
        label.SharedPointY = y;
        // Only a non-null result counts as a successful placement, and only then is the name
        // advanced.
        if (TempObjectFixCommand.Instance().Execute(iDataCore, true, true, true, null) != null)
        {
            this.IncrementName(iDataCore, label);
            return true;
        }

        return false;
    }

    /// <summary>
    /// ラベルをインクリメントして名前を変更します
    /// </summary>
    /// <param name="iDataCore">データ情報</param>
    /// <param name="label">ラベル情報</param>
    private void IncrementName(IDataCore iDataCore, AbstractData label)
    {
        // Holding Ctrl keeps the same text for the next label.
        if (KeyState.Instance.IsControlKeyDown)
            return;

        // Text in which no reference index is found is left unchanged.
        int count = StringConverter.Instance.GetReferenceIndex(label.SharedText, true).Length;
        if (count > 0)
        {
            string nextName = StringConverter.Instance.GetIncreasedValue(label.SharedText, true);
            // If CheckSameSigNetName reports a clash, the name is advanced one more step; that
            // second value is not checked again.
            if (iDataCore.NetNameLogic.CheckSameSigNetName(label.ID, nextName))
                nextName = StringConverter.Instance.GetIncreasedValue(nextName, true);
            // ResetNetName is called before the assignment, so it receives both the old text and
            // the new one.
            iDataCore.TempDataManager.Objects.ResetNetName(label, label.SharedText, nextName);
            label.SharedText = nextName;
        }
    }

    /// <summary>
    /// シングルクリックでのラベル作成ロジック
    /// </summary>
    /// <param name="iDataCore">データ情報</param>
    /// <param name="imX">移動先X</param>
    /// <param name="imY">移動先Y</param>
    /// <param name="commandMode">コマンドマネージャー</param>
    private void getSingleMouseDownLogic(IDataCore iDataCore, long imX, long imY, DetailCommandModeManager commandMode)
    {
        if (iDataCore.TempDataManager.Objects.LabelIDs.Count() == 0)
            return;

        AbstractData label = iDataCore.TempDataManager.Objects[iDataCore.TempDataManager.Objects.LabelIDs[0]];

        // The drag runs from the press point to imX,imY; pointX fixes the vertical test line at
        // the press X, and pointY fixes the horizontal test line at the press Y.
        long startPointX = iDataCore.DocConfig.LeftMouseDownDuPoint.X;
        long destPointX = imX;
        long startPointY = iDataCore.DocConfig.LeftMouseDownDuPoint.Y;
        long destPointY = imY;
        long pointX = iDataCore.DocConfig.LeftMouseDownDuPoint.X;
        long pointY = iDataCore.DocConfig.LeftMouseDownDuPoint.Y;
        Dictionary<PointL, AbstractData> wireList = new Dictionary<PointL, AbstractData>();

        // Each signal wire is tested against the vertical line first, and against the horizontal
        // line only on a miss, so one wire yields at most one point.
        foreach (int wireId in iDataCore.DataManager.Objects.SignalWireIDs)
        {
            AbstractData wireData = iDataCore.DataManager.Objects[wireId];
            long x, y;
            if (CrossTest.Instance.LineToLine(pointX, startPointY, pointX, destPointY, wireData.SharedStartPointX, wireData.SharedStartPointY, wireData.SharedEndPointX, wireData.SharedEndPointY, out x, out y))
                wireList[new PointL(x, y)] = wireData;
            else if (CrossTest.Instance.LineToLine(startPointX, pointY, destPointX, pointY, wireData.SharedStartPointX, wireData.SharedStartPointY, wireData.SharedEndPointX, wireData.SharedEndPointY, out x, out y))
                wireList[new PointL(x, y)] = wireData;
        }

        // Dragging toward larger Y gives YDirection 1 and ascending Y order; dragging toward
        // smaller Y gives -1 and descending order. X works the same way.
        LabelPointComparer comp = new LabelPointComparer()
        {
            YDirection = startPointY < destPointY ? 1 : -1,
            XDirection = startPointX < destPointX ? 1 : -1
        };

        List<PointL> pl = wireList.Keys.ToList();
        pl.Sort(new LambdaComparer<PointL>(comp.ComparePoints));

        string labelText = label.SharedText;

        // The original label leaves the temp set so that only the copies are committed; it still
        // serves as the template.
        iDataCore.TempDataManager.Objects.Remove(label);
        foreach (PointL internalPoint in pl)
        {
            // The copy takes the current text before IncrementName advances the original, so the
            // first crossing gets the starting text and each later crossing gets the next value.
            AbstractData copyLabel = label.Clone(true);
            copyLabel.SharedPointX = internalPoint.X;
            copyLabel.SharedPointY = internalPoint.Y;
            iDataCore.TempDataManager.Objects.Add(copyLabel);
            this.IncrementName(iDataCore, label);
        }
        using (iDataCore.CreateSection_SheetMultiEntryCommand())
        {
            // If the commit fails, the saved text is restored, undoing the renames made during the
            // loop.
            if (TempObjectFixCommand.Instance().Execute(iDataCore, true, true, true, null) == null)
                label.SharedText = labelText;
        }
        // Clearing drops the copies and leaves the original label as the only pending object for
        // the next click or drag.
        iDataCore.TempDataManager.Clear();
        iDataCore.TempDataManager.Objects.Add(label);
    }

    /// <summary>
    /// 実行タイプ
    /// </summary>
    public override DetailCmdExecuteType CommandType
    {
        get { return DetailCmdExecuteType.CREATE_LABEL; }
    }

    /// <summary>
    /// Orders crossing points by Y first, then by X, each in the direction set by the drag.
    /// </summary>
    private sealed class LabelPointComparer
    {
        public int XDirection;

        public int YDirection;

        /// <summary>
        /// With XDirection 1 and YDirection 1, (5,10) against (0,20) returns -1 because 10 &lt; 20;
        /// (5,10) against (0,10) returns 1 because Y ties and 5 &gt; 0.
        /// </summary>
        internal int ComparePoints(PointL start, PointL destination)
        {
            long startY = start.Y;
            long destinationY = destination.Y;
            if (startY == destinationY)
            {
                long startX = start.X;
                long destinationX = destination.X;
                if (startX == destinationX)
                    return 0;
                if (start.X < destination.X)
                    return -this.XDirection;
                return this.XDirection;
            }
            if (start.Y < destination.Y)
                return -this.YDirection;
            return this.YDirection;
        }
    }
}
