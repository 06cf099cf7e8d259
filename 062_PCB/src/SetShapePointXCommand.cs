/*
 * Replaces the X coordinate array of a geometry shape. The first parameter is the shape's integer
 * id and the rest are coordinates. Execute reads the coordinates as raw longs.
 * ExecuteAtUnitConsideration reads them as invariant-culture doubles and converts each from the
 * environment unit. Both paths build an array and call ApplyPointX, which looks the id up in
 * DataManager.Objects, memorizes only when the shape already has X values, assigns the array and
 * refreshes.
 */
using System.Collections.Generic;
using System.Globalization;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;

internal sealed class SetShapePointXCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The count must be odd and above two, meaning the id plus an even number of values. Three
        // parameters (an id and two values) pass, while two or four fail.
        if (anal.Parameters.Count <= 2 || anal.Parameters.Count % 2 == 0)
            return OperationResult.Failed;

        if (!int.TryParse(anal.Parameters[0], out int id))
            return OperationResult.Failed;

        List<long> values = new List<long>();
        for (int i = 1; i < anal.Parameters.Count; i++)
        {
            // Entries that do not parse are skipped, so the array can be shorter than the
            // parameter list.
            if (long.TryParse(anal.Parameters[i], out long value))
                values.Add(value);
        }

        if (values.Count == 0)
            return OperationResult.Failed;

        return ApplyPointX(window, id, values.ToArray());
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count <= 2 || anal.Parameters.Count % 2 == 0)
            return false;

        if (!int.TryParse(anal.Parameters[0], out int id))
            return false;

        List<long> values = new List<long>();
        for (int i = 1; i < anal.Parameters.Count; i++)
        {
            if (double.TryParse(anal.Parameters[i], NumberStyles.Float, CultureInfo.InvariantCulture, out double value))
                values.Add(UnitConverterD.SomeUnit2Du(window.Environment.Unit, value));
        }

        if (values.Count == 0)
            return false;

        ApplyPointX(window, id, values.ToArray());
        return true;
    }

    public OperationResult ApplyPointX(IPCBDataCore p, int id, params long[] values)
    {
        if (!p.DataManager.Objects.AllObjectsContainsKey(id))
            return OperationResult.Failed;

        GeometryShape shape = p.DataManager.Objects[id] as GeometryShape;
        if (shape != null)
        {
            // A shape with no X values yet gets no memorizing call before its first assignment.
            if (shape.PointX != null && shape.PointX.Length != 0)
                shape.BeginMemorizing(p, p.History, false);

            shape.PointX = values;
        }

        p.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => CommandEntryType.ExecutableWithoutStack;

    public override string ToString() => StringTable.GetString(58738);
}
