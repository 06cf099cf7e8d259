/*
 * Mirrors one object, looked up by integer id, using a point given in internal long coordinates.
 * The unit-aware path parses the two coordinates as doubles in the schematic's current unit. It
 * converts them with UnitConverterD.SomeUnit2Du and passes them to the MirrorObject command. The
 * direct path parses them as longs and mirrors at once. Before the change the object begins
 * memorizing into the document history, and a Refresh command runs afterwards.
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
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Interface;
using Renrano.Data.Memento;

internal sealed class MirrorObjectCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 3:                   
                // Expects three parameters: the object id, then X and Y already in internal units.
                // If any conversion fails, it is an argument error.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int objid, out long directX, out long directY))
                { return OperationResult.Argumenterror; }

                return this.MirrorObject(window, objid, directX, directY, mgr);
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

                // Each coordinate is converted on its own from the schematic's unit, so X and Y
                // must be given in that same unit.
                window.CommandManager.Commands.MirrorObject.Exucecute(id, UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, directX) ,
                    UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, directY));

                return true;
        }

        return false;
    }
    public OperationResult MirrorObject(IDataCore composition, int id, long x, long y, DetailCommandModeManager manager)
    {
        // An id that is not among all objects leaves the document untouched and runs no refresh.
        var hit = composition.DataManager.Objects.AllObjectsContainsKey(id);

        if (hit)
        {
            var value = new PointL(x, y); // 移動値

            var u = composition.DataManager.Objects[id];

            // Memorizing is started before Mirror, so the history hooks are in place when the
            // object changes.
            u.BeginMemorizing(composition, composition.History);
            u.Mirror(value);
            composition.CommandManager.Commands.Refresh.Exucecute();
        }

        return OperationResult.Argumenterror;
    }
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var args = anal.Parameters.Count;
        // Only the three-parameter form is reported as a CommandClass entry. Every other count is
        // a query.
        if (args == 3)
        { return CommandEntryType.CommandClass; }

        return CommandEntryType._Query;
    }

    public override string ToString()
    {
        return Strings.CSOperationsFunctionalOtherMove_HorizontalMove_017;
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
