/*
 * Adds a text item from a parsed ADD_T command of seventeen values, or eighteen when an int id
 * leads. For seventeen, Execute passes the long values to the command manager's AddText command
 * with id -1. For eighteen, it builds a Text and adds it to that id's data dictionary.
 * ExecuteAtUnitConsideration reads the lengths as doubles and converts them before calling the
 * same manager command. The size is converted from "mm", while the other lengths use the
 * environment's unit. Unlike the route and copper commands, nothing is queued in the net map after
 * adding.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System.Linq;

internal sealed class AddTextCommand2 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The count picks the form. A conversion failure or an unknown count returns Success
        // without adding text.
        switch (anal.Parameters.Count)
        {
            case 17:
                // Positions are fixed: the two strings come first, then six lengths (x, y, w, h,
                // size, spc), two flags, the TextType, thi, the Align, the layer, the font string
                // and two more flags. If ConvertArgs returns false, nothing is added.
                if (ParameterConverter.Instance.ConvertArgs<string, string, long, long, long, long, long, long, bool, bool, TextType, long, Align, int, string, bool, bool>
                    (anal.Parameters, out string net, out string content, out long x, out long y, out long w, out long h, out long size, out long spc,
                                      out bool mir, out bool upd, out TextType type, out long thi, out Align algn, out int lay, out string fnt, out bool bol, out bool ita))
                {
                    return AddText(window, net, content, x, y, w, h, size, spc, mir, upd, type, thi, algn, lay, fnt, bol, ita, mgr);
                }
                return OperationResult.Success;
            case 18:
                // This is the same layout shifted one place by the leading id.
                if (ParameterConverter.Instance.ConvertArgs<int, string, string, long, long, long, long, long, long, bool, bool, TextType, long, Align, int, string, bool, bool>
                    (anal.Parameters, out int id, out net, out content, out x, out y, out w, out h, out size, out spc,
                                      out mir, out upd, out type, out thi, out algn, out lay, out fnt, out bol, out ita))
                {
                    return AddText(window, id, net, content, x, y, w, h, size, spc, mir, upd, type,
                                   thi, algn, lay, fnt, bol, ita, mgr);
                }
                return OperationResult.Success;
            default:
                return OperationResult.Success;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Returns true only when the double-typed conversion succeeds and the manager command has
        // been called. Any other count or a failed conversion gives false.
        switch (anal.Parameters.Count)
        {
            case 17:
                if (ParameterConverter.Instance.ConvertArgs<string, string, double, double, double, double, double, double, bool, bool, TextType, double, Align, int, string, bool, bool>
                    (anal.Parameters, out string net, out string content, out double x, out double y, out double w, out double h, out double size, out double spc,
                                      out bool mir, out bool upd, out TextType type, out double thi, out Align algn, out int lay, out string fnt, out bool bol, out bool ita))
                {
                    // size is always converted from "mm", not from window.Environment.Unit. For
                    // example, a size of 2.0 is taken as 2 mm even when x, y, w, h, spc and thi
                    // are read in another unit.
                    window.CommandManager.Commands.AddText.Exucecute(net, content,
                                                                     UnitConverterD.SomeUnit2Du(window.Environment.Unit, x),
                                                                     UnitConverterD.SomeUnit2Du(window.Environment.Unit, y),
                                                                     UnitConverterD.SomeUnit2Du(window.Environment.Unit, w),
                                                                     UnitConverterD.SomeUnit2Du(window.Environment.Unit, h),
                                                                     UnitConverterD.SomeUnit2Du("mm", size),
                                                                     UnitConverterD.SomeUnit2Du(window.Environment.Unit, spc),
                                                                     mir, upd, type, UnitConverterD.SomeUnit2Du(window.Environment.Unit, thi),
                                                                     algn, lay, fnt, bol, ita);
                    return true;
                }
                return false;
            case 18:
                if (ParameterConverter.Instance.ConvertArgs<int, string, string, double, double, double, double, double, double, bool, bool, TextType, double, Align, int, string, bool, bool>
                    (anal.Parameters, out int id, out net, out content, out x, out y, out w, out h, out size, out spc,
                                      out mir, out upd, out type, out thi, out algn, out lay, out fnt, out bol, out ita))
                {
                    // These are the same conversions as the 17-value form, with the id passed
                    // first and unchanged.
                    window.CommandManager.Commands.AddText.Exucecute(id, net, content,
                                                                     UnitConverterD.SomeUnit2Du(window.Environment.Unit, x),
                                                                     UnitConverterD.SomeUnit2Du(window.Environment.Unit, y),
                                                                     UnitConverterD.SomeUnit2Du(window.Environment.Unit, w),
                                                                     UnitConverterD.SomeUnit2Du(window.Environment.Unit, h),
                                                                     UnitConverterD.SomeUnit2Du("mm", size),
                                                                     UnitConverterD.SomeUnit2Du(window.Environment.Unit, spc),
                                                                     mir, upd, type, UnitConverterD.SomeUnit2Du(window.Environment.Unit, thi),
                                                                     algn, lay, fnt, bol, ita);
                    return true;
                }
                return false;
            default:
                return false;
        }
    }

    public OperationResult AddText(IPCBDataCore inf, string net, string content, long x, long y, long w, long h, long size, long spc,
                                   bool mir, bool upd, TextType type, long thi, Align algn, int lay, string fnt, bool bol, bool ita, DetailCommandModeManager mgr)
    {
        // This overload does not add the text itself. It passes id -1 and the long values to the
        // command manager's AddText command.
        inf.CommandManager.Commands.AddText.Exucecute(-1, net, content, x, y, w, h, size, spc, mir, upd, type, thi, algn, lay, fnt, bol, ita);
        return OperationResult.Success;
    }
    public OperationResult AddText(IPCBDataCore inf, int id, string net, string content, long x, long y, long w, long h, long size, long spc,
                                   bool mir, bool upd, TextType type, long thi, Align algn, int lay, string fnt, bool bol, bool ita, DetailCommandModeManager mgr)
    {
        // The null-conditional call skips building the Text when no dictionary exists for the id.
        // The Text constructor takes bol and ita right after upd and before type, which differs
        // from this method's parameter order. There is no zero-size check, no dummy-net
        // substitution and no RecalcNetName update here.
        GetTargetDataDictionaryCommand.Instance.Execute(inf, id)?.Add(new Renrano.Data.PCB.Text(net, content, x, y, w, h, size, spc, mir, upd, bol, ita, type, thi, algn, lay, fnt), inf.History);
        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The 17-value form reports IsEntry and the 18-value form with an id reports IsNotEntry.
        // Other counts also report IsEntry.
        switch (anal.Parameters.Count)
        {
            case 17:
                return CommandEntryType.IsEntry;
            case 18:
                return CommandEntryType.IsNotEntry;
            default:
                return CommandEntryType.IsEntry;

        }
    }
    public override string ToString() => "ADD_T";
    /// <summary>
    /// Enabled only when EqualsAny, called on the current mode's DetailCmdExecuteType with no
    /// arguments, returns false.
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
