/*
 * Handles a five-argument command that puts a round drill into a pad stack. Execute reads an int
 * ID, three longs and a bool, then calls AddRoundDrill. AddRoundDrill deletes any existing shared
 * drill and adds a new RoundDrill inside one section, then runs FixDimensionTargetsCommand on the
 * stack. ExecuteAtUnitConsideration reads the three lengths as doubles in the environment's unit.
 * It converts each one with UnitConverterD.SomeUnit2Du and forwards them to the
 * SetCircleDrillToPadStack command.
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

sealed class AddRoundDrillToPadStackCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 5:
                // The generic order fixes what each position means: ID, diameter, X offset, Y
                // offset, plated flag. If any conversion fails, the result is InvalidFormat.
                if (ParameterConverter.Instance.ConvertArgs<int, long, long, long, bool>(anal.Parameters, out int id, out long diameter, out long offsetX, out long offsetY, out bool plated))
                    return AddRoundDrill(window, id, diameter, offsetX, offsetY, plated, mgr);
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
            case 5:
                // The positions match Execute, but the lengths are doubles in
                // window.Environment.Unit. Each length is converted on its own before dispatch,
                // while the ID and the flag pass through unchanged.
                if (ParameterConverter.Instance.ConvertArgs<int, double, double, double, bool>(anal.Parameters, out int id, out double diameter, out double offsetX, out double offsetY, out bool plated))
                {
                    window.CommandManager.Commands.SetCircleDrillToPadStack.Exucecute(id, UnitConverterD.SomeUnit2Du(window.Environment.Unit, diameter), UnitConverterD.SomeUnit2Du(window.Environment.Unit, offsetX), UnitConverterD.SomeUnit2Du(window.Environment.Unit, offsetY), plated);
                    return true;
                }
                else
                    return false;
            default:
                return false;
        }
    }
    public OperationResult AddRoundDrill(IPCBDataCore p, int x, long y, long ab, long @as, bool by, DetailCommandModeManager db)
    {
        if (p.DataManager.DataDictionary.AllObjectsContainsKey(x))
        {
            if (p.DataManager.DataDictionary[x] is PadStack padStack)
            {
                // The delete and the add both run inside the section from
                // CreateSection_SheetMultiEntryCommand. That section is disposed before the
                // dimension fix below.
                using (p.CreateSection_SheetMultiEntryCommand())
                {
                    //穴が既に対象のパッドスタックにあった場合には削除
                    if (padStack.SharedDrill != null)
                        p.CommandManager.Commands.DeleteObjects.Exucecute(true, false, padStack.SharedDrill.ID);
 
                    // Any old SharedDrill is deleted first, so a second call with the same ID
                    // replaces the earlier drill instead of adding a second one beside it.
                    padStack.SharedInnerObjects.Add(new RoundDrill(y, ab, @as, by), p.History);
                }
                // This runs after the section closes, so it sees the stack with its new drill.
                Renrano.Command.PCB.DetailCommand.FixDimensionTargetsCommand.Execute(p, padStack);
                return OperationResult.InvalidFormat;
            }
            else
                return OperationResult.InvalidFormat;
        }
        else
            return OperationResult.InvalidFormat;
    }

    /// <summary>
    /// Only the five-argument form counts as Catetaker. Every other count, which Execute rejects
    /// anyway, gets UnCatetaker.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 5)
        {
            return CommandEntryType.Catetaker;
        }
        else
            return CommandEntryType.UnCatetaker;
    }

    public override string ToString()
    {
        return "SymbolEditKey.PS.SetCircleDrill.ToLibrary";
    }
    /// <summary>
    /// The command is enabled when EqualsAny, called with no arguments on the current mode's
    /// DetailCmdExecuteType, returns false.
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
