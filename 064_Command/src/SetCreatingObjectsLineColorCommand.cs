/*
 * Sets the line colour given to objects being created, either from an explicit value or from a
 * colour picked in a dialog. With one parameter converted to a uint, ApplyLineColor writes it to
 * window.DocConfig.SharedTempLineColor and to every object in TempDataManager, then refreshes the
 * view. With no parameter, PickLineColor opens a simple colour palette and, if the dialog is
 * confirmed, sends the chosen colour through ApplyLineColor. ExecuteAtUnitConsideration forwards
 * either form to SetCreatingObjectsLineColor.Exucecute. Any other parameter count is ERROR.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Interface.UserControlLibrary;
using Renrano.Interface;
using Renrano.Utility.Checker;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using System.Collections.Generic;
using Renrano.Data.Memento;
using Renrano.Type;
using System.Windows.Media;
using System.Linq;
using Renrano.Utility.Extension;
using System.Windows.Input;

internal sealed class SetCreatingObjectsLineColorCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out uint Color))
                    return ApplyLineColor(window, Color, mgr);
                else
                    return OperationResult.ERROR;
            // No parameter means the colour comes from the user through the palette dialog rather
            // than from the command text.
            case 0:
                return PickLineColor(window, mgr);
            default:
                return OperationResult.ERROR;
        }
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out uint Color))
                {
                    window.CommandManager.Commands.SetCreatingObjectsLineColor.Exucecute(Color);
                    return true;
                }
                else
                    return false;
            // The no-argument form is forwarded through the parameterless Exucecute overload and
            // counts as handled without parsing.
            case 0:
                window.CommandManager.Commands.SetCreatingObjectsLineColor.Exucecute();
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// The colour sits in the document config rather than a mode setting, so no lookup can fail and
    /// the result is NORMAL. The config is written before the objects, and the refresh comes last.
    /// </summary>
    public OperationResult ApplyLineColor(IDataCore window, uint Color, DetailCommandModeManager mgr)
    {
        DocumentConfig Doc = window.DocConfig;
        uint vColor = Color;
        {
            Doc.SharedTempLineColor = vColor;
            foreach (int index in window.TempDataManager.Objects.Keys)
                window.TempDataManager.Objects[index].SharedLineColor = Color;
            ViewRefreshCommand.GetInstance().Execute(window);
        }
        return OperationResult.NORMAL;
    }

    /// <summary>
    /// The palette is created from RenranoModule.UserControlLibrary, and its SelectedColor is read
    /// back only after the dialog is confirmed.
    /// </summary>
    public OperationResult PickLineColor(IDataCore window, DetailCommandModeManager mgr)
    {
        IDefaultSimpleColorPalette userControl = RenranoModule.UserControlLibrary.CreateDefaultSimpleColorPalette();
        {
            // The palette opens on the colour ToColor yields for 0, not on the current
            // SharedTempLineColor.
            userControl.SelectedColor = 0U.ToColor();
            // ShowDialog returns a nullable bool; GetValueOrDefault turns null into false, so both
            // a closed and a cancelled dialog return CANCEL with nothing changed.
            if (!userControl.CreateDialog().ShowDialog().GetValueOrDefault())
                return OperationResult.CANCEL;
            // The picked colour is applied through the same path as an explicit value, and its
            // result is returned.
            return ApplyLineColor(window, userControl.SelectedColor.ToUint(), mgr);
        }
        return OperationResult.CANCEL;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                return CommandEntryType.ONLY_ONCE;
            // Zero parameters is an entry too, ONLY_ONCE like the explicit-colour form, because it
            // leads to the picker.
            case 0:
                return CommandEntryType.ONLY_ONCE;
            default:
                return CommandEntryType.NO_ENTRY;
        }
    }

    public override string ToString() => "DetailFreeFlow > AddObjectLineColorCommand";

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
      => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
