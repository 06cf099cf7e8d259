/*
 * Sets the shared arc corner radius on the mode setting of the current detail command, either from
 * one numeric argument or, with no argument, from an input dialog. Execute takes the value as a
 * long in internal units and calls ApplyArcCornerRadius directly. ExecuteAtUnitConsideration
 * parses a double in the environment's unit, converts it with SomeUnit2Du and re-dispatches
 * through the command manager's SetCreatingObjectsArcCornerRadius command. Both apply paths pick
 * the mode setting the same way: while a copper outline is being edited it follows the snapped
 * target's item type, otherwise the current command type.
 */
using System;
using Renrano.Command.PCB;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using Object_ = Renrano.Utility.Extension.Object_;

internal sealed class SetArcCornerRadiusCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The argument count selects the path: one argument applies that value, none opens the
        // dialog, and any other count, such as two, gives WrongOperation.
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long v))
                    return ApplyArcCornerRadius(window, v, mgr);
                return OperationResult.WrongOperation;

            case 0:
                return ApplyArcCornerRadiusFromDialog(window, mgr);

            default:
                return OperationResult.WrongOperation;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Mirrors Execute but reports the outcome as a bool; a single argument that fails to parse
        // as a double returns false and changes nothing.
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double v))
                {
                    window.CommandManager.Commands.SetCreatingObjectsArcCornerRadius.Exucecute
                    (
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, v)
                    );
                    return true;
                }
                return false;

            case 0:
                window.CommandManager.Commands.SetCreatingObjectsArcCornerRadius.Exucecute();
                return true;

            default:
                return false;
        }
    }

    public OperationResult ApplyArcCornerRadius(IPCBDataCore window, long radius, DetailCommandModeManager mgr)
    {
        // Nothing is stored for a negative radius, while zero is accepted on this path.
        if (radius >= 0)
        {
            AbstractModeSetting setting;

            // While a copper outline is being edited, the setting belongs to the edited object: a
            // void target supplies its own item type, and any other target falls back to the
            // DynamicCopper setting.
            if (window.CommandManager.CurrentType == PCBDetailCmdExecuteType.EDIT_COPPEROUTLINE
                && window.Environment.CustomSnap is EditCopperOutlineSnap snap)
                setting = window.Environment.GetModeSetting(window.DataManager.Objects[snap.TargetID] is AbstractVoid v ? v.ItemType : PCBItemType.DynamicCopper);
            else
                setting = window.Environment.GetModeSetting(window.CommandManager.CurrentType);

            if (setting == null)
                return OperationResult.WrongOperation;

            setting.SharedArcCornerRadius = radius;

            // After the radius is stored, a mouse move is re-issued at the last recorded cursor
            // point with true, and then a property change is raised on the mode using a name from
            // the string table.
            window.CommandManager.Commands.MouseMove.Exucecute(window.Environment.OldMousePoint.X, window.Environment.OldMousePoint.Y, true);
            window.Environment.Mode.OnPropertyChanged(StringTable.GetString(64620));
        }
        return OperationResult.WrongOperation;
    }

    public OperationResult ApplyArcCornerRadiusFromDialog(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        AbstractModeSetting setting;

        if (window.CommandManager.CurrentType == PCBDetailCmdExecuteType.EDIT_COPPEROUTLINE)
        {
            EditCopperOutlineSnap snap = window.Environment.CustomSnap as EditCopperOutlineSnap;

            setting = window.Environment.GetModeSetting(window.DataManager.Objects[snap.TargetID] is AbstractVoid v ? v.ItemType : PCBItemType.DynamicCopper);
        }
        else
            setting = window.Environment.GetModeSetting(window.CommandManager.CurrentType);

        if (setting == null)
            return OperationResult.WrongOperation;

        // The dialog opens prefilled with the current shared radius, is shown in the environment's
        // unit, and gives its Value back as a long.
        var dialog = RenranoModule.UIDialog.CreateInputDuDialog
            (
                Renrano_.Message((LanguageMessages.Message)937), Renrano_.Message((LanguageMessages.String)74), setting.SharedArcCornerRadius, window.Environment.Unit, false
            );

        if (dialog.ShowDialog() == true)
        {
            long radius = dialog.Value;

            // Only a positive value is forwarded, so a 0 entered here leaves the radius as it was,
            // although the one-argument path accepts 0. The value goes through
            // SetCreatingObjectsArcCornerRadius and not straight to ApplyArcCornerRadius.
            if (radius > 0)
            {
                window.CommandManager.Commands.SetCreatingObjectsArcCornerRadius.Exucecute(radius);
            }
        }

        return OperationResult.WrongOperation;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return CommandEntryType.None;
    }

    #region Overrides
    public override string ToString() => StringTable.GetString(64604);
    #endregion

    #region Define Instance Methods
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        => !Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
        => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
    #endregion
}
