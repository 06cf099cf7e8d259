/*
 * Turns an AddRestrictedArea command line into an OldRestrictedArea object in a target data
 * dictionary. The 8-value form holds three enable flags, two canvas coordinates, a collision flag,
 * a priority and a fill type; a leading int id makes it the 9-value form. Execute reads
 * drawing-unit longs, while ExecuteAtUnitConsideration reads doubles and converts only the two
 * coordinates. Every route except Execute with 9 values goes back through
 * CommandManager.Commands.AddRestrictedArea.Exucecute. In this class the object is constructed
 * only in the overload that takes an id.
 */
using Renrano.Command.PCB.CommandMode;
using System;
using Renrano.Interface.Manager;
using Renrano.Utility.Extension;
using Renrano.Utility.Converter;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using Renrano.Utility.Command;
using Renrano.Type;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;

sealed class AddRestrictedAreaCommand2 : OperationCommand
{
    //配線禁止領域を描く処理
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 8:
                // A false result from ConvertArgs, or a count other than 8 or 9, returns OK with
                // nothing added.
                if (!ParameterConverter.Instance.ConvertArgs<bool, bool, bool, long, long, bool, int, FilledType>
                   (anal.Parameters, out bool patternAreaEnable, out bool viaAreaEnable, out bool prohibitionAreaEnable, out long draw2LXCanvas, out long draw2LYCanvas, out bool Collision, out int Priority, out FilledType Fill))
                {
                    return OperationResult.OK;
                }

                return AddRestrictedArea(window, patternAreaEnable, viaAreaEnable, prohibitionAreaEnable, draw2LXCanvas, draw2LYCanvas, Collision, Priority, Fill, mgr);
            case 9:
                if (!ParameterConverter.Instance.ConvertArgs<int, bool, bool, bool, long, long, bool, int, FilledType>
                   (anal.Parameters, out int id, out patternAreaEnable, out viaAreaEnable, out prohibitionAreaEnable, out draw2LXCanvas, out draw2LYCanvas, out Collision, out Priority, out Fill))
                {
                    return OperationResult.OK;
                }

                // The id selects the target dictionary in the id-taking overload.
                return AddRestrictedArea(window, id, patternAreaEnable, viaAreaEnable, prohibitionAreaEnable, draw2LXCanvas, draw2LYCanvas, Collision, Priority, Fill, mgr);

            default:
                return OperationResult.OK;
        }
    }

    /// <summary>
    /// Returns true only after a command is issued. Only draw2LXCanvas and draw2LYCanvas are
    /// converted from window.Environment.Unit; the flags, priority and fill pass through unchanged.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 8:
                if (!ParameterConverter.Instance.ConvertArgs<bool, bool, bool, double, double, bool, int, FilledType>
                   (anal.Parameters, out bool patternAreaEnable, out bool viaAreaEnable, out bool prohibitionAreaEnable, out double draw2LXCanvas, out double draw2LYCanvas, out bool Collision, out int Priority, out FilledType Fill))
                {
                    return false;
                }
                window.CommandManager.Commands.AddRestrictedArea.Exucecute(
                    patternAreaEnable,
                    viaAreaEnable,
                    prohibitionAreaEnable,
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, draw2LXCanvas),
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, draw2LYCanvas),
                    Collision,
                    Priority,
                    Fill);
                return true;
            case 9:
                if (!ParameterConverter.Instance.ConvertArgs<int, bool, bool, bool, double, double, bool, int, FilledType>
                   (anal.Parameters, out int id, out patternAreaEnable, out viaAreaEnable, out prohibitionAreaEnable, out draw2LXCanvas, out draw2LYCanvas, out Collision, out Priority, out Fill))
                {
                    return false;
                }
                // The id goes first, unconverted.
                window.CommandManager.Commands.AddRestrictedArea.Exucecute(
                    id,
                    patternAreaEnable,
                    viaAreaEnable,
                    prohibitionAreaEnable,
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, draw2LXCanvas),
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, draw2LYCanvas),
                    Collision,
                    Priority,
                    Fill);
                return true;
            default:
                return false;

        }
    }
    public OperationResult AddRestrictedArea(IPCBDataCore p, bool x, bool y, bool ab, long @as, long by, bool db, int @do, FilledType dx, DetailCommandModeManager dy)
    {



        // Re-issues the command with -1 in front of the 8 values, leaving construction to the
        // id-taking overload.
        p.CommandManager.Commands.AddRestrictedArea.Exucecute(-1, x, y, ab, @as, by, db, @do, dx);

        return OperationResult.OK;
    }

    /// <summary>
    /// Position x is the target id; y through dy are the 8 values in Execute's order, and none of
    /// them is checked before construction.
    /// </summary>
    public OperationResult AddRestrictedArea(IPCBDataCore p, int x, bool y, bool ab, bool @as, long by, long db, bool @do, int dx, FilledType dy, DetailCommandModeManager ep)
    {

        // A null dictionary means nothing is added; OK is returned either way.
        AbstractDataDictionary dictionary = GetTargetDataDictionaryCommand.Instance.Execute(p, x);

        if (dictionary != null)
        {
            // The 8 values reach the OldRestrictedArea constructor in arrival order.
            OldRestrictedArea r = new OldRestrictedArea(y, ab, @as, by, db, @do, dx, dy);

            dictionary.Add(r, p.History);
        }
        return OperationResult.OK;
    }

    /// <summary>
    /// Nine values, which carry an explicit id, are classed as Memento; 8 values or any other count
    /// are classed as Command.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 8:
                return CommandEntryType.Command;
            case 9:
                return CommandEntryType.Memento;
            default:
                return CommandEntryType.Command;
        }
    }
    public override String ToString()
    {
        return "AddRestrictedArea";
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }

    /// <summary>
    /// Disabled only while EqualsAny() on the current mode's DetailCmdExecuteType returns true.
    /// </summary>
    public override Boolean IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (mgr.CurrentMode.DetailCmdExecuteType.EqualsAny())
        {
            return false;
        }
        else
        {
            return true;
        }
    }
}
