/*
 * Moves the view to a region of the board and marks it, given a layer, an object ID, a list of IDs
 * to select and two corner points. PanToObjects sets the current layer, clears the selection and
 * the marks, and adds a search arrow. It then selects the listed IDs with redraw switched off.
 * Last, it picks a zoom level that fits the rectangle on screen and an offset that centres it.
 * ExecuteAtUnitConsideration does not pan itself; it passes the same seven values on to the
 * PollExPan command entry.
 */
using System;

using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System.Collections.Generic;
using Renrano.Data.PCB;
using Renrano.Utility;
using Renrano.Data;

sealed class PollExPanCommand : OperationCommand
{
    public override OperationResult Execute(
      IPCBDataCore window,
      CommandAnalyzer anal,
      DetailCommandModeManager mgr)
    {
        // Seven parameters must convert in order to int, int, List<int> and four longs. A failed
        // conversion, or any count other than 0 or 7, returns Cancel.
        switch (anal.Parameters.Count)
        {
            case 0:
                return this.PanToObjects(window, mgr);
            case 7:
                int layerNo;
                int objID;
                List<int> selectIDs;
                long startX1;
                long startY1;
                long endX2;
                long endY2;
                if (!ParameterConverter.Instance.ConvertArgs<int, int, List<int>, long, long, long, long>(anal.Parameters, out layerNo, out objID, out selectIDs, out startX1, out startY1, out endX2, out endY2))
                    break;
                return this.PanToObjects(window, layerNo, objID, selectIDs, startX1, startY1, endX2, endY2, mgr);
        }
        return OperationResult.Cancel;
    }

    public override bool ExecuteAtUnitConsideration(
      IPCBDataCore window,
      CommandAnalyzer anal,
      DetailCommandModeManager mgr)
    {
        // Returns true once the call is passed to PollExPan, and false for a bad count or values
        // that do not convert.
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.PollExPan.Exucecute();
                return true;
            case 7:
                int layerNo;
                int objID;
                List<int> selectIDs;
                long startX1;
                long startY1;
                long endX2;
                long endY2;
                if (!ParameterConverter.Instance.ConvertArgs<int, int, List<int>, long, long, long, long>((IEnumerable<string>)anal.Parameters, out layerNo, out objID, out selectIDs, out startX1, out startY1, out endX2, out endY2))
                    return false;
                window.CommandManager.Commands.PollExPan.Exucecute(layerNo, objID, selectIDs, startX1, startY1, endX2, endY2);
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// PollExPan 実行
    /// </summary>
    /// <param name="p_DataObjectAssignment">PCB基板データオブジェクト</param>
    /// <param name="p_CommandModeManagerPCB">PCBコマンドモードマネージャ</param>
    public OperationResult PanToObjects(IPCBDataCore p_DataObjectAssignment, DetailCommandModeManager p_CommandModeManagerPCB)
    {
        return OperationResult.Success;
    }

    /// <summary>
    /// PollExPan 実行
    /// </summary>
    /// <param name="p_DataObjectAssignment">PCB基板データオブジェクト</param>
    /// <param name="p_CommandModeManagerPCB">PCBコマンドモードマネージャ</param>
    public OperationResult PanToObjects(IPCBDataCore p_DataObjectAssignment, int layerNo, int objID, List<int> selectIDs, long startX1, long startY1, long endX2, long endY2, DetailCommandModeManager p_CommandModeManagerPCB)
    {
        var r0 = p_DataObjectAssignment.CommandManager.Commands.SetCurrentLayer.Exucecute(layerNo);
        {
            // The selection and the marks are cleared first, so the arrow and the selection added
            // below replace anything left from before.
            var csel = p_DataObjectAssignment.TempDataManager.SelectedObjects;
            csel.Clear();
            var mark = p_DataObjectAssignment.TempDataManager.Marks;
            mark.Clear();
            // 該当箇所の表示
            if (objID != 0)
            {
                // A nonzero objID is selected, and the arrow goes at that object's centre point.
                // In that case selectIDs has no effect on where the arrow goes.
                p_DataObjectAssignment.CommandManager.Commands.SelectObjects.Exucecute(objID);
                // Arrow
                var center = p_DataObjectAssignment.DataManager.Objects[objID].CenterPoint();
                p_DataObjectAssignment.TempDataManager.Marks.Add(new ArrowMark(center.X, center.Y, ArrowMarkType.Search));
            }
            else if (selectIDs.Count == 0)
            {
                // The midpoint is taken before the corners are ordered, and the formula works
                // either way round. Start (300, 40) and end (100, 80) give 300 + (-200 / 2) = 200
                // and 40 + 40 / 2 = 60.
                p_DataObjectAssignment.TempDataManager.Marks.Add(new ArrowMark(startX1 + ((endX2 - startX1) / 2), startY1 + ((endY2 - startY1) / 2), ArrowMarkType.Search));
            }
            // The listed IDs are selected inside a redraw-disabled section, so they are added
            // without a redraw for each one.
            using (p_DataObjectAssignment.Environment.CreateSection_DisableRedraw())
            {
                p_DataObjectAssignment.CommandManager.Commands.SelectObjects.Exucecute(selectIDs.ToArray());
            }
            // The corners are ordered so that the rectangle below gets a non-negative width and
            // height.
            if (startX1 > endX2)
            {
                var tmp = startX1;
                startX1 = endX2;
                endX2 = tmp;
            }
            if (startY1 > endY2)
            {
                var tmp = startY1;
                startY1 = endY2;
                endY2 = tmp;
            }
            var drawingRectangle = new RectangleL(startX1, startY1, endX2 - startX1, endY2 - startY1);
            // 図面の間延びを出さない表示調整
            var drawW = Renrano.Utility.Converter.UnitConverterD.Du2Mm(drawingRectangle.Width);
            var drawH = Renrano.Utility.Converter.UnitConverterD.Du2Mm(drawingRectangle.Height);
            int glevel = 0;
            // The axis with the smaller ratio of draw size to rectangle size in millimetres
            // decides the zoom level. The other axis is only centred.
            if (p_DataObjectAssignment.ActiveDocument.DrawWidth / drawW < p_DataObjectAssignment.ActiveDocument.DrawHeight / drawH)
            {
                var width = drawingRectangle.Width;
                // Halves the width until it fits the draw width, counting the halvings, and then
                // subtracts one. For example, a width of 1000 against a draw width of 300 halves
                // to 500 and then to 250, so glevel is 2 - 1 = 1. A width that already fits gives
                // -1.
                while (width > p_DataObjectAssignment.ActiveDocument.DrawWidth)
                {
                    width >>= 1;
                    glevel++;
                }
                glevel -= 1;
                // Subtracts half of the difference between the draw width, converted at glevel,
                // and the rectangle width, so the rectangle sits in the middle. Y is negated,
                // unlike X.
                long x = drawingRectangle.X - ((Renrano.Utility.Math.ToUnScaledValue(p_DataObjectAssignment.ActiveDocument.DrawWidth, glevel) - drawingRectangle.Width) / 2);
                long y = -drawingRectangle.Y + ((Renrano.Utility.Math.ToUnScaledValue(p_DataObjectAssignment.ActiveDocument.DrawHeight, glevel) - drawingRectangle.Height) / 2);
                p_DataObjectAssignment.CommandManager.Commands.SetScreenOffset.Exucecute(x, y, glevel);
            }
            else
            {
                var height = drawingRectangle.Height;
                // Same halving count as the width branch, taken against the draw height. The
                // offset is then computed exactly as in that branch.
                while (height > p_DataObjectAssignment.ActiveDocument.DrawHeight)
                {
                    height >>= 1;
                    glevel++;
                }
                glevel -= 1;
                long x = drawingRectangle.X - ((Renrano.Utility.Math.ToUnScaledValue(p_DataObjectAssignment.ActiveDocument.DrawWidth, glevel) - drawingRectangle.Width) / 2);
                long y = -drawingRectangle.Y + ((Renrano.Utility.Math.ToUnScaledValue(p_DataObjectAssignment.ActiveDocument.DrawHeight, glevel) - drawingRectangle.Height) / 2);
                p_DataObjectAssignment.CommandManager.Commands.SetScreenOffset.Exucecute(x, y, glevel);
            }
            // Focus goes back to the active document after the view has moved.
            p_DataObjectAssignment.ActiveDocument?.Focus();
        }
        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(
      IPCBDataCore window,
      CommandAnalyzer anal,
      DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
            case 7:
                return CommandEntryType.No;
            default:
                return CommandEntryType.No;
        }
    }

    /// <summary>
    /// Convert
    /// </summary>
    public override string ToString()
    {
        return "CMD19002";
    }

    /// <summary>
    /// Acticeかどうか
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enabled only while EqualsAny on the current mode's execute type returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
