/*
 * Lines up the selected straight routes and poly-route segments so they run parallel at a fixed
 * pitch measured across their shared direction. AlignRoutes keeps only items with a usable line
 * segment and requires at least two of them, all at one folded angle. It then asks a dialog for
 * pitch and alignment mode, and sorts the traces across the direction. For each trace it computes
 * a displacement and, inside one multi-entry section, selects that trace (or, for a poly route,
 * its first line segment), moves it, pastes the move and cancels the selection. GetPinPoint
 * supplies the segment end points used by the angle, height, intercept and sort helpers.
 */
using System.Linq;
using System.Collections.Generic;
using Renrano.Utility.Extension;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Builder;
using Renrano.Type;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Data.Memento;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Utility.Const;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility.Dialog;
using Renrano.Interface;

internal sealed class AlignRoutesCommand : OperationCommand
{
    /// <summary>
    /// Returns an angle, not a length: the first line segment's angle for a PolyRoute, the line
    /// angle otherwise, reduced by 180000000000 when at or above it so that a line drawn either way
    /// gives one value, then passed through CorrectError.
    /// </summary>
    private long GetLengthBetweenTwoPointInFootprint(IPCBDataCore data, int id)
    {
        AbstractData ad = data.DataManager.Objects[id];

        switch (ad.ItemTypeBit)
        {
            case PCBItemType.BitType.PolyRoute:

                // Assumes GetPinPoint finds a segment; AlignRoutes removes every ID for which it
                // returns null before calling this.
                var mem = GetPinPoint(ad as PolyRoute);
                var ret1 = Math.Instance.GetAngleOfRightAngledTriangle(mem.Type1, mem.Type2, mem.Type3, mem.Type4);

                if (ret1 >= 180000000000)
                {
                    ret1 -= 180000000000;
                }

                return ret1.CorrectError();
            default:
                break;
        }
        var ret = ad.GetLineAngle();
        if (ret >= 180000000000)
        {
            ret -= 180000000000;
        }

        return ret.CorrectError();
    }

    /// <summary>
    /// Measures how far end lies from start's line: a point 1000000000 away from end's first point
    /// in the direction perpendicular to targetAngle builds a cross line, start's segment is
    /// intersected with it, and the Diagonal from end's point to that intersection is returned.
    /// </summary>
    private long GetHeight(AbstractData start, AbstractData end, long targetAngle)
    {
        var fa = GetPinPoint(start);
        var sa = GetPinPoint(end);
        var center = Math.Instance.GetPointOfRightAngledTriangle(sa.Type1, sa.Type2, 
            1000000000, targetAngle.AsAngle().Add90(), false);

        Renrano.Utility.Calc.CrossTest.Instance.LineToLine(fa.Type1, fa.Type2, fa.Type3, fa.Type4,
            sa.Type1, sa.Type2, center.X, center.Y, Renrano.Utility.Calc.HiAccuracyCrossTest.CheckOnLineType.LineToLine,
            out long mix, out long miy);

        return Math.Instance.Diagonal(sa.Type1, sa.Type2, mix, miy, true);
    }

    /// <summary>
    /// Returns the two end points of the segment to align: for a PolyRoute the points at the first
    /// line-handle index and the one after it, for other items the start and end points when the
    /// handle type is a line. Otherwise null, which callers treat as not alignable.
    /// </summary>
    private Pair<long, long, long, long> GetPinPoint(AbstractData data)
    {
        switch (data.ItemTypeBit)
        {
            case PCBItemType.BitType.PolyRoute:
                var index = CalcFirstPointIndex(data as PolyRoute);
                if (index != null)
                {
                    return new Pair<long, long, long, long>(data.SharedPointXs[index.Value], data.SharedPointYs[index.Value],
                        data.SharedPointXs[index.Value + 1], data.SharedPointYs[index.Value + 1]);
                }
                return null;
            default:
                break;
        }


        if (IsLineHandle(data.HandleType))
        {
            return new Pair<long, long, long, long>(data.SharedStartPointX, data.SharedStartPointY,
                data.SharedEndPointX, data.SharedEndPointY);
        }

        return null;

    }

    /// <summary>
    /// True when bit 1 is set, or when bit 512 is set together with 4096; for example 513 and 4608
    /// are lines, while 512 alone is not.
    /// </summary>
    private bool IsLineHandle(ItemHandleType type)
    {
        long bits = (long)type;
        if ((bits & 1) != 0)
        {
            return true;
        }

        if ((bits & 512) != 0)
        {
            return (bits & 4096) != 0;
        }

        return false;
    }

    /// <summary>
    /// Index of the first handle that is a line, used as the segment start; null when none is.
    /// </summary>
    private int? CalcFirstPointIndex(PolyRoute data)
    {

        for (int i = 0; i < data.HandleTypes.Length; i++)
        {
            if (IsLineHandle(data.HandleTypes[i]))
            {
                return i;
            }
        }
        return null;
    }


    /// <summary>
    /// Y value at X = 0 of the line through the two points: (2,3) and (4,7) give rate 2, over -4,
    /// result -1. The division is done in double, so equal X values do not throw, but the result is
    /// then not a real intercept.
    /// </summary>
    private long Intercept(long x1, long y1, long x2, long y2)
    {
        long dy = x2 - x1;
        double rate = (double)(y2 - y1) / dy;
        double over = -x1 * rate;

        return (long)(y1 + over);
    }

    private long GetIntercept(AbstractData data)
    {
        switch (data.ItemTypeBit)
        {
            case PCBItemType.BitType.PolyRoute:
                var mem = GetPinPoint(data as PolyRoute);
                return Intercept(mem.Type1, mem.Type2, mem.Type3, mem.Type4);
            default:
                break;
        }

        return Intercept(data.SharedStartPointX, data.SharedStartPointY, data.SharedEndPointX, data.SharedEndPointY);
    }


    /// <summary>
    /// Orders traces across the alignment direction: by Y-intercept for general angles, and by
    /// first point X for the 90000000000 angle, where the intercept cannot serve.
    /// </summary>
    private void Sort(List<int> ids, IPCBDataCore window, long targetAngle)
    {
        ids.Sort(new LambdaComparer<int>((p, x) =>
        {
            var fdata = window.DataManager.Objects[p];
            var sdata = window.DataManager.Objects[x];

            if (targetAngle != 90000000000)
            {
                var first = GetIntercept(fdata);
                var second = GetIntercept(sdata);
                return first.CompareTo(second);

            }
            else
            {
                var fa = fdata.ItemTypeBit == PCBItemType.BitType.PolyRoute ?
                    GetPinPoint(fdata as PolyRoute).Type1 : fdata.SharedStartPointX;
                var sa = sdata.ItemTypeBit == PCBItemType.BitType.PolyRoute ?
                    GetPinPoint(sdata as PolyRoute).Type1 : sdata.SharedStartPointX;
                return fa.CompareTo(sa);
            }


        }));
    }


    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return this.AlignRoutes(window, mgr);
            default:
                return OperationResult.CONTINUED;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.AlignSelectedRoutes.Exucecute();
                return true;
        }

        return false;
    }

    public OperationResult AlignRoutes(IPCBDataCore data, DetailCommandModeManager mgr)
    {
        // Straight routes come first, then poly routes; allid is a snapshot so that removing from
        // ids while looping is safe.
        List<int> ids = data.TempDataManager.SelectedObjects.RouteIDs.Concat(data.TempDataManager.SelectedObjects.PolyRouteIDs).ToList();
        int[] allid = ids.ToArray();
        foreach (int key in allid)
        {
            if (GetPinPoint(data.DataManager.Objects[key]) == null)
            {
                ids.Remove(key);
            }
        }

        // Fewer than two alignable traces shows a message and stops without changes.
        switch (ids.Count < 2)
        {
            case true:
                MessageDialog.Show(System.Renrano_.Message(System.LanguageMessages.Message.SELECT_TEN_TWENTY_ROUTE), MessageDialog.CaptionType.CONFIRMATION);
                return OperationResult.CONTINUED;
        }

        var alignAngle = GetLengthBetweenTwoPointInFootprint(data, ids[0]);
        for (int i = 1; i < ids.Count; i++)
        {
            // Every trace must share the first trace's folded angle exactly; one mismatch aborts
            // with a message.
            if (alignAngle != GetLengthBetweenTwoPointInFootprint(data, ids[i]))
            {
                MessageDialog.Show(System.Renrano_.Message(System.LanguageMessages.Message.SAME_ANGLE_REQUIED), MessageDialog.CaptionType.CONFIRMATION);
                return OperationResult.CONTINUED;
            }
        }

        var dialog = RenranoModule.UIDialog.CreateAlignRoutesDialog(data);
        var b = dialog.ShowDialog();

        // A null dialog result counts as false, so closing the dialog counts as cancelling.
        switch (b.GetValueOrDefault())
        {
            case false:
                return OperationResult.CONTINUED;
        }

     

        Sort(ids, data, alignAngle);

        long pitch = dialog.Pitch;
        var start = data.DataManager.Objects[ids[0]];

        bool isCenterAlign = dialog.Align == Renrano.Data.Serialize.Config.AlignRoutesDialogConfig.AlignType.OpposeToOrigin;
        // For the OpposeToOrigin alignment, the order is reversed and the offsets negated, so the
        // stacking starts from the other end.
        if (isCenterAlign)
        {
            ids.Reverse();
            start = data.DataManager.Objects[ids[0]];
        }

        // targetAngle is the perpendicular to the traces, chosen through Add90 below 90000000000
        // and Add270 otherwise, and gives the direction in which the pitch is laid out.
        var targetAngle = alignAngle < 90000000000 ? alignAngle.AsAngle().Add90() :
            alignAngle.AsAngle().Add270();
        var points = new System.Drawing.PointL[ids.Count];
        // The first trace gets a zero offset of its own; only Center mode later shifts it.
        points[0] = default;
        
        for (int i = 1; i < ids.Count; i++)
        {
            var target = data.DataManager.Objects[ids[i]];
            // Offset that puts trace i at pitch times i from start: with pitch 100 and a current
            // GetHeight of 150, trace 2 gets -150 + 200 = 50.
            var height = -(GetHeight(start, target, alignAngle)) + pitch * i;

            if (isCenterAlign)
            {
                height = -height;
            }

            var x = Math.Instance.GetPointOfRightAngledTriangle(default, height, targetAngle, false);

            //90度は交点を求めると面倒なのでここは普通に行位置を合わせている
            if (alignAngle != 90000000000 && alignAngle != 0)
            {
                // For slanted traces the perpendicular shift is turned into a pure Y shift: the
                // shifted copy of the line is intersected with the vertical through the trace's
                // first point, so moving by miy minus that Y lands on the same shifted line.
                var line = GetPinPoint(target);
                Renrano.Utility.Calc.CrossTest.Instance.LineToLine(line.Type1, line.Type2,
                line.Type1, line.Type2 + 1000000000,
                line.Type1 + x.X, line.Type2 + x.Y,
                line.Type3 + x.X, line.Type4 + x.Y,
                Renrano.Utility.Calc.HiAccuracyCrossTest.CheckOnLineType.LineToLine,
                out long mix, out long miy);

                x.X = 0;
                x.Y = miy - line.Type2;
            }


            points[i] = x;
        }
        


        switch (dialog.Align)
        {
            case Renrano.Data.Serialize.Config.AlignRoutesDialogConfig.AlignType.Center:
                // Center shifts every offset so the new group sits centred on the span between
                // the outermost original traces.
                var last = GetHeight(start, data.DataManager.Objects[ids[ids.Count - 1]], alignAngle);
                // With the last trace 1000 from start, three traces and pitch 300, every offset
                // shifts by 500 - 300 = 200 along targetAngle.
                var offset = Math.Instance.GetPointOfRightAngledTriangle(default,
                    (last / 2) - ((ids.Count - 1) * pitch) / 2,
                    targetAngle, false);

                for (int i = 0; i < points.Length; i++)
                {
                    points[i] = new System.Drawing.PointL(points[i].X + offset.X, points[i].Y + offset.Y);
                }

                break;
        }



        data.GetLogicPoint(data.Environment.OldMousePoint);

        // For each poly route this records the segment index to grab, so that only that segment is
        // handled and moved, not the whole route.
        var handleds = new Dictionary<int, int>();
        foreach (int key in ids)
        {
            var hoge = data.DataManager.Objects[key];
            if (hoge.ItemTypeBit == PCBItemType.BitType.PolyRoute)
            {
                handleds[key] = CalcFirstPointIndex(hoge as PolyRoute).Value;
            }
        }

        using (data.CreateSection_SheetMultiEntryCommand())
        {
            foreach (int key in ids)
            {
                // The selection is cleared for each trace so that the move acts only on this
                // trace's handle.
                data.TempDataManager.SelectedObjects.Clear();
                var id = data.DataManager.Objects[key];
                // IndexOf finds the key's position in the same sorted and possibly reversed order
                // that points was filled in.
                var mem = points[ids.IndexOf(key)];
                if (!mem.IsEmpty)
                { 
                    if (handleds.ContainsKey(key))
                    {
                        data.TempDataManager.AddPolygonHandle(id, new int[] { handleds[key] }, false);
                    }
                    else
                    {
                        data.TempDataManager.AddHandle(id);
                    }

                    data.CommandManager.Commands.MoveSelectedObjects.Exucecute();
                    // The move command is chosen once for the whole set:
                    // InterpolationMoveRouteCommand only when no poly route was selected at all,
                    // MoveHandledObjectsCommand otherwise.
                    if (handleds.Count == 0)
                    {
                        InterpolationMoveRouteCommand.Instance.Execute(data, mem.X, mem.Y);
                    }
                    else
                    {
                        MoveHandledObjectsCommand.Instance.Execute(data, mem);
                    }

                    // The pending move is committed by pasting, and Cancel then ends the move mode
                    // before the next trace is handled.
                    MoveObjectCommand.Instance.PasteMovingObjects(data, PCBDetailCmdExecuteType.MOVE_OBJECT, mgr);
                    data.CommandManager.Commands.Cancel.Exucecute();
                }


            }
        }

        data.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.CONTINUED;
    }


    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // Both parameter counts return ENTRY.
                return CommandEntryType.ENTRY;
            default:
                return CommandEntryType.ENTRY;
        }
    }

    public override string ToString()
    {
        return "選択配線を等間隔で並べる";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
