/*
 * Flips one object, looked up by integer id, using a point given in internal long coordinates. The
 * unit-aware path parses the two coordinates as doubles in the schematic's current unit and
 * converts them with UnitConverterD.SomeUnit2Du. It then runs the MirrorVerticalObject command.
 * The direct path parses them as longs and applies MirrorVertical at once, then runs Refresh. In
 * this file no memorizing call precedes the change.
 */
using System;
using System.Linq;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Utility.Command;
using Renrano.Interface.Manager;
using Renrano.Data;
using System.Windows.Forms;

using Renrano.Type;
using Renrano.Utility.Type;
using Renrano.Interface.UI.Document;
using Renrano.Core;
using Renrano.Utility.Converter;
using Renrano.Command.Schematic.Operation;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Data.Memento;
using Renrano.Data.Interface;

/// <summary>
///垂直反転
/// </summary>
internal sealed class MirrorVerticalObjectCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 3:
                // Expects three parameters: the object id, then X and Y already in internal units.
                // Any other count, or a failed conversion, is an argument error.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int objid, out long directX, out long directY))
                { return OperationResult.Argumenterror; }

                return this.MirrorVerticalObject(window, objid, directX, directY, mgr);
        }

        return OperationResult.Argumenterror;

    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 3:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out double directX , out double directY))
                { return false; }

                // X and Y are converted separately from the current schematic unit to internal
                // units before being passed on.
                window.CommandManager.Commands.MirrorVerticalObject.Exucecute(id, UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, directX) ,
                    UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, directY) );

                return true;
        }

        return false;
    }
    public OperationResult MirrorVerticalObject(IDataCore composition, int id, long x, long y, DetailCommandModeManager manager)
    {
        // An id that is not among all objects changes nothing and skips the refresh.
        var hit = composition.DataManager.Objects.AllObjectsContainsKey(id);
        if (hit)
        {
            var value = new PointL(x, y); // 移動値
              
            // MirrorVertical receives the point as a PointL built from the two long values exactly
            // as parsed.
            composition.DataManager.Objects[id].MirrorVertical(value);
            composition.CommandManager.Commands.Refresh.Exucecute();
        }

        return OperationResult.Argumenterror;
    }
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var args = anal.Parameters.Count;
        // Only the three-parameter form counts as a CommandClass entry. Other counts are reported
        // as queries.
        if (args == 3)
        { return CommandEntryType.CommandClass; }

        return CommandEntryType._Query;
    }

    public override string ToString()
    {
        return Strings.CSOperationsFunctionalOtherMove_VerticalMove_018;
    }
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (!mgr.CurrentMode.DetailCmdExecuteType.EqualsAny())
        { return true; }

        return false;
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
        }
    }

}
