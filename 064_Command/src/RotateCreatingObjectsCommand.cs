/*
 * Rotates the objects held in the document's temporary data manager, and the wire interpolation
 * data in the document config, around one base point. With no arguments, Execute gets the base
 * point from RotateMirrorCommands.GetCurrentBasePoint and sends it back through the
 * RotateCreatingObjectsClockwise entry of the command table. With two arguments, Execute parses
 * them as long coordinates and rotates directly. ExecuteAtUnitConsideration instead reads two
 * doubles in the sheet unit and converts them before handing them to the same entry. Each direct
 * rotation ends by rebuilding the temporary connection lines and then refreshing the view, in that
 * order.
 */
using Renrano;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Renrano.Utility.Const;
using Renrano.Data;
using Renrano.Command.Schematic;

internal sealed class RotateCreatingObjectsCommand : OperationCommand
{
    #region 実行メソッド
    /// <summary>
    /// コマンドを実行します
    /// </summary>
    /// <param name="window"></param>
    /// <param name="anal"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // With no arguments, this overload finds a base point itself and sends it back through
            // the command table.
            case 0: return RotateCreatingObjects(window, mgr);
            case 2:

                // Both arguments must parse as long. A failed parse fails the command before any
                // data is rotated.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long x, out long y)) return OperationResult.FAILED;

                return RotateCreatingObjects(window, x, y, mgr);

            default: return OperationResult.FAILED;
        }
    }

    /// <summary>
    /// コマンドを実行します
    /// </summary>
    /// <param name="window"></param>
    /// <param name="anal"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:

                // The form with no arguments passes nothing on and leaves the choice of base point
                // to the command table entry.
                window.CommandManager.Commands.RotateCreatingObjectsClockwise.Exucecute();
                return true;

            case 2:

                // Here the arguments are read as doubles in the sheet's current unit rather than
                // as longs.
                if (!ParameterConverter.Instance.ConvertArgs<double, double>(anal.Parameters, out double x1, out double y1)) return false;

                // Each coordinate is converted with SomeUnit2Du using
                // window.SchematicEnvironment.Unit before being passed on, so the receiving entry
                // always gets converted values.
                window.CommandManager.Commands.RotateCreatingObjectsClockwise.Exucecute(UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, x1),
                                                                                        UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, y1));
                return true;
        }

        return false;
    }

    public OperationResult RotateCreatingObjects(IDataCore doc, DetailCommandModeManager mgr)
    {
        // This overload has no point of its own. It asks the shared helper for the current base
        // point and passes that point's X and Y to the command table entry.
        var offset = RotateMirrorCommands.GetCurrentBasePoint(doc);
        doc.CommandManager.Commands.RotateCreatingObjectsClockwise.Exucecute(offset.X, offset.Y);
        return OperationResult.FAILED;
    }

    public OperationResult RotateCreatingObjects(IDataCore doc, long x, long y, DetailCommandModeManager mgr)
    {
        // Every rotation below, for objects and for interpolation data alike, uses this one center
        // point.
        var p = new PointL(x, y);

        // In parallel signal wire creation mode, only the interpolation data is turned, and only
        // while interpolation is active. The temporary objects are not rotated in this branch.
        if (mgr.CurrentType == DetailCmdExecuteType.CREATE_PARALLELSIGNALWIRE)
        {
            if (doc.DocConfig.IsWireInterpolationing)
            {
                // Three RotateAngle calls in a row around p, so the net turn is three single
                // RotateAngle steps.
                doc.DocConfig.MoveWireInterpolationDatas.RotateAngle(p);
                doc.DocConfig.MoveWireInterpolationDatas.RotateAngle(p);
                doc.DocConfig.MoveWireInterpolationDatas.RotateAngle(p);
            }
        }
        else
        {
            List<AbstractData> temp = new List<AbstractData>();

            foreach (var key in doc.TempDataManager.Objects.Keys)
            {
                var item = doc.TempDataManager.Objects[key];

                // A Symbol is cloned into temp and then still falls through to the rotation. A
                // device port item is never rotated. A device block item is skipped only when it
                // also exists in the main data manager without the Move handle flag.
                if (item is Symbol sym)
                {
                    var cp = item.Clone(false);
                    temp.Add(cp);
                }
                else if (item.ObjectType == ItemType.DevicePortItem) continue;
                else if (item.ObjectType == ItemType.DeviceBlockItem &&
                    doc.DataManager.Objects.AllObjectsContainsKey(item.ID) &&
                    !doc.DataManager.Objects[item.ID].HandleType.HasFlag(ItemHandleType.Move)) continue;

                // Each item that remains is rotated three times around p, the same count as the
                // RotateAngle calls applied to the interpolation data.
                item.Rotate(p);
                item.Rotate(p);
                item.Rotate(p);
            }
            // Interpolation data is rotated first. MoveWiresToPoint then moves the wires using the
            // data already rotated, so the order of these calls matters.
            if (doc.DocConfig.IsWireInterpolationing)
            {

                doc.DocConfig.MoveWireInterpolationDatas.RotateAngle(p);
                doc.DocConfig.MoveWireInterpolationDatas.RotateAngle(p);
                doc.DocConfig.MoveWireInterpolationDatas.RotateAngle(p);
                InterpolationWireMover.GetInstance().MoveWiresToPoint(doc, doc.DocConfig.MoveWireInterpolationDatas, p);

            }
        }

        // Connection lines are rebuilt after the geometry changes, and the view is refreshed last
        // so it draws the updated state.
        var con_com = new UpdateConnectionLineCommand();
        con_com.UpdateTempConnectionLines(doc);

        ViewRefreshCommand.GetInstance().Execute(doc);

        return OperationResult.SUCCEEDED;
    }

    /// <summary>
    /// エントリ方法
    /// </summary>
    /// <param name="window"></param>
    /// <param name="anal"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // Every argument count reports NONE, so this command gives no entry type in any form.
            case 0: return CommandEntryType.NONE;
            case 2: return CommandEntryType.NONE;
        }

        return CommandEntryType.NONE;
    }
    #endregion

    #region 概要
    /// <summary>
    /// コマンドの概要を取得します
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
        // The summary text is a translated language table entry.
        return LanguageUtility.Translation(Languages.LC046273);
    }

    /// <summary>
    /// コマンドが現在実行可能な状態であるか確認します
    /// </summary>
    /// <param name="window"></param>
    /// <param name="anal"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Unlike the mirror and selection rotation commands, EqualsAny is called here with no mode
        // arguments.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
    #endregion
}
