/*
 * Sets the circle dimension type on an object found by ID. Both entry points need exactly two
 * arguments, converted as an int and a CircleDimensionType. Execute applies the change directly
 * through SetCircleDimensionType. ExecuteAtUnitConsideration forwards the same pair to the
 * SetCircleDimensionType command without unit conversion, since neither argument is a length.
 */
using Renrano.Data.Memento;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;

sealed class SetCircleDimensionTypeCommand2 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        
        switch (anal.Parameters.Count)
        {
            case 2:
                if (ParameterConverter.Instance.ConvertArgs<int, CircleDimensionType>(anal.Parameters, out int id, out CircleDimensionType type))
                    return SetCircleDimensionType(window, id, type, mgr);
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
            case 2:
                if (ParameterConverter.Instance.ConvertArgs<int, CircleDimensionType>(anal.Parameters, out int id, out CircleDimensionType type))
                {
                    window.CommandManager.Commands.SetCircleDimensionType.Exucecute(id, type);
                    return true;
                }
                else
                    return false;
            default:
                return false;
        }
    }

    /// <summary>
    /// Any AbstractData in DataDictionary is accepted without a type check. Only an ID that is
    /// missing gives InvalidFormat.
    /// </summary>
    public OperationResult SetCircleDimensionType(IPCBDataCore p, int x, CircleDimensionType y, DetailCommandModeManager ab)
    {
        if (p.DataManager.DataDictionary.AllObjectsContainsKey(x))
        {
            AbstractData datum = p.DataManager.DataDictionary[x];
            // BeginMemorizing runs before the property changes, so p.History is engaged while the
            // old type is still in place. Its third argument is false here.
            datum.BeginMemorizing(p, p.History, false);
            datum.SharedCircleDimensionType = y;

            // The refresh follows the assignment, so the redraw shows the new type.
            p.CommandManager.Commands.Refresh.Exucecute();

            return OperationResult.Success;
        }
        else
            return OperationResult.InvalidFormat;
    }

    /// <summary>
    /// Two arguments is the only accepted form, the same as in Execute.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 2)
            return CommandEntryType.Catetaker;
        else
            return CommandEntryType.UnCatetaker;
    }

    public override string ToString()
    {
        return "SymbolEditKey.SB.SetAttributeVisible.ToLibrary";
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
