/*
 * Moves the selected schematic objects to a point, or sets one indexed point on each of them,
 * depending on whether two or three arguments are given. Execute parses integer coordinates and
 * applies them itself through ApplyPoint or ApplyPointToObject. Each of those runs inside one
 * multi-entry section and refreshes the view afterwards. ExecuteAtUnitConsideration instead parses
 * decimal values, converts them from the environment's unit and hands them to the
 * SetSelectedObjectsPoint command. In ApplyPoint, labels are snapped onto the wire under the
 * target point, junctions stay where they are, and objects in the frame-object set are set last.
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

sealed class SetObjectPointCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The argument count picks the form: two values are x and y, and three are an index
        // followed by x and y. Any other count, or a value that fails to parse, returns FAILD
        // without touching the data.
        switch (anal.Parameters.Count)
        {
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long x, out long y))
                    return OperationResult.FAILD;
                return this.ApplyPoint(window, x, y, mgr);

            case 3:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int index, out long px, out long py))
                    return OperationResult.FAILD;
                return this.ApplyPointToObject(window, index, px, py, mgr);

            default:
                return OperationResult.FAILD;

        }
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                // Values arrive as doubles in window.SchematicEnvironment.Unit and are converted
                // by SomeUnit2Du before being passed on. This path reports true once the delegated
                // command is issued and does no per-object work or refresh itself.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double x, out double y))
                    return false;
                window.CommandManager.Commands.SetSelectedObjectsPoint.Exucecute(
                    UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, x),
                    UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, y));
                return true;

            case 3:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int index, out double px, out double py))
                    return false;
                window.CommandManager.Commands.SetSelectedObjectsPoint.Exucecute(index,
                    UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, px),
                    UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, py));
                return true;

            default:
                return false;

        }
    }

    public OperationResult ApplyPoint(IDataCore dataCore, long x, long y, DetailCommandModeManager detailCommadMode)
    {
        // All SetPoint calls below run inside this one section, and the view refresh happens only
        // after it is disposed.
        using (dataCore.CreateSection_SheetMultiEntryCommand())
        {
            // Selected IDs found in this set are held back in crossIDs and set only after every
            // other selected object.
            var crossAreaIDHash = dataCore.CreateIdsetInFrameObject();
            var crossIDs = new List<int>();
            foreach (var id in dataCore.TempDataManager.SelectedObjects.Keys)
            {
                if (crossAreaIDHash.Contains(id))
                {
                    crossIDs.Add(id);
                    continue;
                }

                // A label is not placed at (x, y) itself. It goes to the cross point that NetLogic
                // computes on the wire found at that point, and if no wire lies there the label
                // keeps its current position.
                if (dataCore.DataManager.AllObjectsGetObject(id) is Label)
                {
                    var point = new PointL(x, y);
                    var wire = dataCore.DataManager.GetPointWire(point, false);
                    if (wire == null)
                        continue;
                    PointL cp = NetLogic.Instance.GetCrossPoint(wire, point);
                    dataCore.CommandManager.Commands.SetPoint.Exucecute(id, cp.X, cp.Y);
                    continue;
                }

                // Junctions are skipped entirely, so they never receive the new point.
                if (dataCore.DataManager.AllObjectsGetObject(id) is Junction)
                    continue;

                dataCore.CommandManager.Commands.SetPoint.Exucecute(id, x, y);
            }

            // Deferred frame-set objects get the plain (x, y) with no label snapping. IsDirty is
            // set explicitly first, and the calls run in a NoneEntry section nested inside the
            // outer one.
            if (0 < crossIDs.Count)
            {
                dataCore.IsDirty = true;

                using (dataCore.CreateSection_NoneEntryCommand())
                {
                    foreach (var id in crossIDs)
                        dataCore.CommandManager.Commands.SetPoint.Exucecute(id, x, y);
                }
            }
        }
        ViewRefreshCommand.GetInstance().Execute(dataCore);
        return OperationResult.COMPLETE;
    }

    /// <summary>
    /// Sets the point at index on every selected object to (x, y). Unlike ApplyPoint, there is no
    /// label snapping, junction skipping or frame-set deferral.
    /// </summary>
    public OperationResult ApplyPointToObject(IDataCore dataCore, int index, long x, long y, DetailCommandModeManager detailCommadMode)
    {
        using (dataCore.CreateSection_SheetMultiEntryCommand())
        {
            foreach (var data in dataCore.TempDataManager.SelectedObjects.Keys)
                dataCore.CommandManager.Commands.SetPoint.Exucecute(data, index, x, y);
        }
        ViewRefreshCommand.GetInstance().Execute(dataCore);
        return OperationResult.COMPLETE;
    }

    /// <summary>
    /// Returns BEGIN_MULTI for exactly the argument counts Execute accepts, and NONE otherwise.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                return CommandEntryType.BEGIN_MULTI;
            case 3:
                return CommandEntryType.BEGIN_MULTI;
            default:
                return CommandEntryType.NONE;
        }
    }

    public override string ToString()
    {
        return StringTable.gby(34043);
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {

        // The command is unavailable while the current detail mode is MOVE_OBJECT, and enabled in
        // every other mode.
        if (mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(DetailCmdExecuteType.MOVE_OBJECT))
            return false;
        return true;
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
    {
        get { return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
