/*
 * Sets the origin used by repeated object copying from two coordinate arguments. Execute parses
 * both as long internal values and hands them to ApplyCopyOrigin, which wraps them in a
 * CopyObjectRepatedlySetOrigin operation taken from CopyObjectRepeatedlyCommand and runs it.
 * ExecuteAtUnitConsideration instead parses doubles in the environment's unit, converts each one
 * with SomeUnit2Du and re-dispatches through the command manager's SetCopyOrigin command.
 */
using System;
using Renrano.Command.PCB.CommandMode;
using static Renrano.Command.PCB.DetailCommand.CopyObjectRepeatedlyCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using Object_ = Renrano.Utility.Extension.Object_;

internal sealed class SetCopyOriginCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Exactly two arguments are required. One or three arguments give WrongOperation, and so
        // does a pair that fails to parse as long.
        switch (anal.Parameters.Count)
        {
            case 2:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long x, out long y))
                    return ApplyCopyOrigin(window, x, y, mgr);
                return OperationResult.WrongOperation;

            default:
                return OperationResult.WrongOperation;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                // X and Y are converted separately with the same environment unit and keep their
                // order, so inputs 1 and 2 become two internal-unit values passed as x then y.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double x, out double y))
                {
                    window.CommandManager.Commands.SetCopyOrigin.Exucecute
                    (
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, x),
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, y)
                    );
                    return true;
                }
                return false;

            default:
                return false;
        }
    }

    public OperationResult ApplyCopyOrigin(IPCBDataCore window, long x, long y, DetailCommandModeManager mgr)
    {
        // Unlike the other setters, no mode setting is looked up here. All the work is left to the
        // operation object, and Success is returned once its Execute returns.
        CopyObjectRepatedlySetOrigin setOrigin = new CopyObjectRepatedlySetOrigin(window, x, y, mgr);
        setOrigin.Execute();

        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return CommandEntryType.None;
    }

    #region Overrides
    public override string ToString() => StringTable.GetString(64634);
    #endregion

    #region Define Instance Methods
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        => !Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
        => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
    #endregion
}
