/*
 * Sets the shared plane fill type of one data object selected by integer id. The value is a
 * PlaneFilledType parsed by ParameterConverter, so neither entry path does any unit conversion.
 * Execute applies it directly. ExecuteAtUnitConsideration parses the same two parameters and
 * passes them unchanged to the registered SetPlaneFilledType command. ApplyPlaneFilledType checks
 * the id, begins memorizing with History, assigns the enum, refreshes and returns Success.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class SetPlaneFilledTypeCommand2 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                {
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out PlaneFilledType i1))
                        return ApplyPlaneFilledType(window, id, i1, mgr);
                    else
                        return OperationResult.Failed;
                }
            default:
                return OperationResult.Failed;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                {
                    // This is the same parse as Execute; the fill type has no unit, so i1 is
                    // forwarded as it is.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out PlaneFilledType i1))
                    {
                        window.CommandManager.Commands.SetPlaneFilledType.Exucecute(id, i1);
                    }
                    else
                        return false;
                }
                break;
            default:
                return false;
        }
        return true;
    }

    public OperationResult ApplyPlaneFilledType(IPCBDataCore p, int id, PlaneFilledType value, DetailCommandModeManager mgr)
    {
        // Ids missing from DataDictionary fail before any memorizing or refresh.
        if (!p.DataManager.DataDictionary.AllObjectsContainsKey(id))
            return OperationResult.Failed;

        AbstractData cd = p.DataManager.DataDictionary[id];
        // Begun before the assignment so that the object still carries its previous fill type.
        cd.BeginMemorizing(p, p.History, false);

        cd.SharedPlaneFilledType = value;

        p.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.Success;
    }

    /// <summary>
    /// Only the id-plus-type form, with two parameters, is executable without the stack.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => anal.Parameters.Count == 2 ? CommandEntryType.ExecutableWithoutStack : CommandEntryType.NotExecutableWithStack;

    public override string ToString() => "SetPlaneFilledType";

    /// <summary>
    /// Enabled while EqualsAny on the current mode's DetailCmdExecuteType is false.
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
