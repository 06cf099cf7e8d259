/*
 * Sets the shared corner shape type on the current command's mode setting from one argument parsed
 * as CornerShapeType. Execute applies the parsed value directly through ApplyCornerShapeType.
 * ExecuteAtUnitConsideration forwards the value unchanged through the command manager's
 * SetCreatingObjectsCornerShapeType command, since no unit conversion applies to a shape type.
 * After the value is stored, the apply step replays a mouse move at the last cursor point and
 * raises a property change on the mode.
 */
using System;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using Object_ = Renrano.Utility.Extension.Object_;

internal sealed class SetCornerShapeTypeCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out CornerShapeType v))
                    return ApplyCornerShapeType(window, v, mgr);
                return OperationResult.WrongOperation;

            default:
                return OperationResult.WrongOperation;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out CornerShapeType v))
                {
                    window.CommandManager.Commands.SetCreatingObjectsCornerShapeType.Exucecute
                    (
                        v
                    );
                    return true;
                }
                return false;

            default:
                return false;
        }
    }

    public OperationResult ApplyCornerShapeType(IPCBDataCore window, CornerShapeType shapeType, DetailCommandModeManager mgr)
    {
        // The array holds one element, so the loop runs once. A null setting returns
        // WrongOperation before the mouse move and the property notification happen.
        foreach (AbstractModeSetting setting in new AbstractModeSetting[] { window.Environment.GetModeSetting(window.CommandManager.CurrentType) })
        {
            if (setting == null)
                return OperationResult.WrongOperation;

            setting.SharedCornerShapeType = shapeType;
        }

        // Runs the MouseMove command at the stored last cursor position with true once the new
        // shape type is in place, even though the cursor itself has not moved.
        window.CommandManager.Commands.MouseMove.Exucecute(window.Environment.OldMousePoint.X, window.Environment.OldMousePoint.Y, true);

        window.Environment.Mode.OnPropertyChanged(StringTable.GetString(65466));

        return OperationResult.WrongOperation;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // A single argument makes this command report CommandEntryType.All. Any other count gives
        // None, which the other setters here return for every count.
        if (anal.Parameters.Count == 1)
            return CommandEntryType.All;

        return CommandEntryType.None;
    }

    #region Overrides
    public override string ToString() => StringTable.GetString(65450);
    #endregion

    #region Define Instance Methods
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        => !Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
        => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
    #endregion
}
