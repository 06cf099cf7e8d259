/*
 * Moves the start point of each selected object to (x, y) and keeps labels that sit on a moved
 * signal wire attached to it. ApplyStartPoint goes through the selected objects one by one. For a
 * SignalWire, it first finds every label whose position resolves to that wire, then moves each
 * label with ModifyCrossPoint to the same relative place on the wire's new segment. Only after
 * that does it issue SetStartPoint for the wire. ExecuteAtUnitConsideration converts decimal input
 * from the environment's unit and delegates to SetSelectedObjectsStartPoint instead.
 */
using System.Collections.Generic;

using Renrano.Command.Schematic;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

sealed class SetStartPointCommand : OperationCommand
{
    /// <summary>
    /// Keeps a label's fractional position along the wire while the start moves. The label's
    /// distance from the old start, divided by the old wire length, gives the fraction; that
    /// fraction scales the vector from the new start mp to the unchanged end. The cross point on
    /// the moved clone is taken at mp plus that vector. Example: a wire from (0,0) to (100,0) with
    /// a label at (25,0) gives fraction 0.25. Moving the start to (0,40) gives the vector
    /// (100,-40), scaled to (25,-10), so the target is (25,30).
    /// </summary>
    private PointL ModifyCrossPoint(AbstractData wire, AbstractData wire2, PointL mp)
    {
        var cw1 = wire.Clone(false);

        var size = new PointL(cw1.SharedEndPointX, cw1.SharedEndPointY) - new PointL(cw1.SharedStartPointX, cw1.SharedStartPointY);
        var size2 = new PointL(cw1.SharedEndPointX, cw1.SharedEndPointY) - mp;


        var len = System.Math.Sqrt(size.X.Mul(size.X) + size.Y.Mul(size.Y));
        var v2 = new PointL(wire2.SharedPointX, wire2.SharedPointY) - new PointL(cw1.SharedStartPointX, cw1.SharedStartPointY);
        var len2 = System.Math.Sqrt(v2.X.Mul(v2.X) + v2.Y.Mul(v2.Y)) / len;
        // The new start is written to cw1, the clone, so GetCrossPoint below works on the moved
        // segment.
        cw1.SharedStartPointX = mp.X;
        cw1.SharedStartPointY = mp.Y;

        // The scaled components are truncated toward zero by the long casts.
        PointL v3 = new PointL((long)(len2 * size2.X), (long)(len2 * size2.Y));
        PointL cp = NetLogic.Instance.GetCrossPoint(cw1, mp + v3);
        return new PointL(cp.X, cp.Y);
    }

    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long x, out long y))
                    return OperationResult.FAILD;
                return this.ApplyStartPoint(window, x, y, mgr);

            default:
                return OperationResult.FAILD;

        }
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double x, out double y))
                    return false;
                window.CommandManager.Commands.SetSelectedObjectsStartPoint.Exucecute(
                    UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, x),
                    UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, y));
                return true;

            default:
                return false;

        }
    }

    public OperationResult ApplyStartPoint(IDataCore dataCore, long x, long y, DetailCommandModeManager detailCommadMode)
    {
        using (dataCore.CreateSection_SheetMultiEntryCommand())
        {
            // Iterates the selected objects themselves rather than their keys, since the type test
            // and the ID are both read from each object.
            foreach (var data in dataCore.TempDataManager.SelectedObjects.Objects)
            {
                if (data is SignalWire)
                {
                    List<int> crossIDs = new List<int>();
                    // Each label is matched by looking up the wire at its position, and only
                    // labels that resolve to this very wire are collected.
                    foreach (var id2 in dataCore.DataManager.Objects.LabelIDs)
                    {

                        var ld = dataCore.DataManager.Objects[id2];
                        var wire = dataCore.DataManager.GetPointWire(new PointL(ld.SharedPointX, ld.SharedPointY), false);
                        if (wire == null || wire.ID != data.ID)
                            continue;
                        crossIDs.Add(id2);
                    }

                    // These label moves run before SetStartPoint below, so ModifyCrossPoint reads
                    // data's start point as it was before this command.
                    foreach (var id2 in crossIDs)
                    {
                        var ld = dataCore.DataManager.Objects[id2];
                        var core = ModifyCrossPoint(data, ld, new PointL(x, y));
                        dataCore.CommandManager.Commands.SetPoint.Exucecute(id2, core.X, core.Y);


                    }

                }
                // Every selected object, whether a wire or not, gets the new start point.
                dataCore.CommandManager.Commands.SetStartPoint.Exucecute(data.ID, x, y);
            }
        }
        ViewRefreshCommand.GetInstance().Execute(dataCore);
        return OperationResult.COMPLETE;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // BEGIN_MULTI is returned only for the two-argument form that Execute accepts.
        switch (anal.Parameters.Count)
        {
            case 2:
                return CommandEntryType.BEGIN_MULTI;
            default:
                return CommandEntryType.NONE;
        }
    }



    public override string ToString()
    {
        return Renrano.Resources.Renrano.Command.SchematicResource.EDIT_SET_START_POINT;
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {

        // Disabled while the current detail mode is MOVE_OBJECT.
        if (mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(DetailCmdExecuteType.MOVE_OBJECT))
            return false;
        return true;
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
    {
        get { return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
