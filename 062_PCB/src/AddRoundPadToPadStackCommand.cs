/*
 * Handles a six-argument command that puts a round pad on a pad stack. Execute reads the ID,
 * layer, number string and three lengths. AddRoundPad then deletes any pad already found for that
 * layer and number, adds a new RoundPad and queues the stack for net name recalculation. After
 * that it calls FixDimensionTargetsCommand. ExecuteAtUnitConsideration reads the lengths as
 * doubles in the environment's unit, converts them and dispatches SetCirclePadToPadStack.
 */
using Renrano.Data.Memento;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System.Linq;

sealed class AddRoundPadToPadStackCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 6:
                // The positions are ID, layer, number, diameter, X offset and Y offset. A wrong
                // count or a failed conversion gives InvalidFormat.
                if (ParameterConverter.Instance.ConvertArgs<int, int, string, long, long, long>(anal.Parameters, out int id, out int layer, out string number, out long diameter, out long offsetX, out long offsetY))
                    return AddRoundPad(window, id, layer, number, diameter, offsetX, offsetY, mgr);
                else
                    return OperationResult.InvalidFormat;
            default:
                return OperationResult.InvalidFormat;
        }
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 6:
                // Only the diameter and the two offsets go through SomeUnit2Du; the ID, layer and
                // number are forwarded as parsed.
                if (ParameterConverter.Instance.ConvertArgs<int, int, string, double, double, double>(anal.Parameters, out int id, out int layer, out string number, out double diameter, out double offsetX, out double offsetY))
                {

                    window.CommandManager.Commands.SetCirclePadToPadStack.Exucecute(id, layer, number, UnitConverterD.SomeUnit2Du(window.Environment.Unit, diameter), UnitConverterD.SomeUnit2Du(window.Environment.Unit, offsetX), UnitConverterD.SomeUnit2Du(window.Environment.Unit, offsetY));
                    return true;
                }
                else
                    return false;
            default:
                return false;
        }
    }
    /// <summary>
    /// x must be a PadStack ID in DataDictionary, or the result is InvalidFormat. y and ab pick the
    /// pad to replace, and they also go last into the RoundPad constructor.
    /// </summary>
    public OperationResult AddRoundPad(IPCBDataCore p, int x, int y, string ab, long @as, long by, long db, DetailCommandModeManager @do)
    {
        if (p.DataManager.DataDictionary.AllObjectsContainsKey(x))
        {
            if (p.DataManager.DataDictionary[x] is PadStack padStack)
            {
                using (p.CreateSection_SheetMultiEntryCommand())
                {
                    // GetPad is called with y, ab and false. A non-null result is the pad this
                    // call replaces, so each layer and number pair keeps only the newest pad.
                    var padOld = padStack.GetPad(y, ab, false);
                    //ピンが既に対象のパッドスタックにあった場合には削除
                    if (padOld != null)
                        p.CommandManager.Commands.DeleteObjects.Exucecute(false, false, padOld.ID);

                    // The constructor order differs from the command order: the three lengths come
                    // first, then layer y and number ab.
                    padStack.SharedInnerObjects.Add(new RoundPad(@as, by, db, y, ab), p.History);

                    // The stack is queued inside the section, right after the add, so the new pad
                    // is already present when it is queued.
                    p.NetMap.RecalcNetName.Add(padStack);
                }
                Renrano.Command.PCB.DetailCommand.FixDimensionTargetsCommand.Execute(p, padStack);
                // Success is returned only after the section has closed and the dimension targets
                // have been fixed.
                return OperationResult.Success;
            }
            else
                return OperationResult.InvalidFormat;
        }
        else
            return OperationResult.InvalidFormat;
    }

    /// <summary>
    /// Six arguments, the only count Execute accepts, is the only Catetaker case.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 6)
        {
            return CommandEntryType.Catetaker;
        }
        else
            return CommandEntryType.UnCatetaker;
    }

    public override string ToString()
    {
        return "SymbolEditKey.PS.SetCirclePad.ToLibrary";
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
