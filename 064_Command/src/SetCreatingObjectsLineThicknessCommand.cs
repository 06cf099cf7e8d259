/*
 * Sets the line thickness for objects being created, either by prompting the user or from a value
 * that is passed in. With no parameter, Execute shows an input dialog and, once confirmed, runs
 * the command manager's SetCreatingObjectsLineThickness command with the entered value. With one
 * parameter, Execute writes a long straight to the current mode setting and to the temporary
 * objects. ExecuteAtUnitConsideration reads the value as a double in the schematic's unit and
 * converts it before forwarding it.
 */
#region Using

using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using Properties = Renrano.Command.Schematic.Properties;

#endregion

internal sealed class SetCreatingObjectsLineThicknessCommand : OperationCommand
{
    public override Renrano.Utility.Type.OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                {
                    return PromptLineThickness(window, mgr);
                }
            case 1:
                {
                    long value;
                    // Here the value is read as a long and applied unchanged, so it must already
                    // be in the internal unit.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out value))
                    {
                        return ApplyLineThickness(window, value, mgr);
                    }
                    else
                    {
                        return OperationResult.ERROR_NOT_MATCH_PARAMETER;
                    }
                }
        }
        return OperationResult.ERROR_NOT_MATCH_PARAMETER;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                {
                    window.CommandManager.Commands.SetCreatingObjectsLineThickness.Exucecute();
                    return true;
                }
            case 1:
                {
                    // This path reads a double instead, so it also accepts fractional values typed
                    // in the schematic's unit.
                    double value;
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out value))
                    {
                        // The value is converted with UnitConverterD.SomeUnit2Du, using
                        // window.SchematicEnvironment.Unit, before the manager's command receives
                        // it.
                        window.CommandManager.Commands.SetCreatingObjectsLineThickness.Exucecute(UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, value));
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
        }
        return false;
    }

    public Renrano.Utility.Type.OperationResult PromptLineThickness(IDataCore window, DetailCommandModeManager mgr)
    {
        // The mode setting of the current command type gives the starting value. If none exists, a
        // mismatch is returned and no dialog is shown.
        var item = window.SchematicEnvironment.GetModeSetting(window.CommandManager.CurrentType);
        if (null != item)
        {
            // The dialog is shown only when the detail mode is neither NONE_SELECTED nor SELECTED.
            // In those two modes the method returns without prompting.
            if ((mgr.CurrentType != DetailCmdExecuteType.NONE_SELECTED) &&
                (mgr.CurrentType != DetailCmdExecuteType.SELECTED))
            {
                var thickness = item.SharedThickness;
                item.SharedThickness = 1L;
                if (0 < item.SharedThickness)
                {
                    item.SharedThickness = thickness;
                    // The dialog is filled with the current SharedThickness and the schematic's
                    // unit, so the user edits the existing value.
                    var d = RenranoModule.UIDialog.CreateInputDuDialog(Properties.Resources.fz240, Properties.Resources.C005,
                        item.SharedThickness, window.SchematicEnvironment.Unit, false);
                    // Comparing with true means that a cancelled or null result skips the update.
                    if (true == d.ShowDialog())
                    {
                        // The entered value goes through the manager's command instead of calling
                        // ApplyLineThickness directly. C007 is raised only after that call.
                        window.CommandManager.Commands.SetCreatingObjectsLineThickness.Exucecute(d.Value);
                        window.SchematicEnvironment.Mode.OnPropertyChanged("C007");
                    }
                }
            }
        }
        else
        {
            return OperationResult.ERROR_NOT_MATCH_PARAMETER;
        }

        return OperationResult.ERROR_NOT_MATCH_PARAMETER;
    }

    public Renrano.Utility.Type.OperationResult ApplyLineThickness(IDataCore window, long value, DetailCommandModeManager mgr)
    {
        // As in the prompt path, a missing mode setting for the current type returns before any
        // object is changed.
        var item = window.SchematicEnvironment.GetModeSetting(window.CommandManager.CurrentType);
        if (null != item)
        {
            item.SharedThickness = value;
        }
        else
        {
            return OperationResult.ERROR_NOT_MATCH_PARAMETER;
        }
        // Each temporary object gets the same thickness as the setting, so objects in progress
        // match what is created next. The refresh then redraws them.
        foreach (var ad in window.TempDataManager.Objects.Objects)
        {
            ad.SharedThickness = value;
        }
        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.ERROR_NOT_MATCH_PARAMETER;
    }
    
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var argc = anal.Parameters.Count;
        switch (argc)
        {
            case 0:
                {
                    return CommandEntryType.NONE;
                }
            case 1:
                {
                    return CommandEntryType.NONE;
                }
        }

        return CommandEntryType.NONE;
    }

    public override string ToString()
    {
        return Properties.Resources.fz275;
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(new object[] { });
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
