/*
 * Sets line thickness, with two ways in. With one parameter, Execute parses it as a long and
 * stores it in the current mode setting when that is a LineModeSetting. It then copies the value
 * to every object in the temporary data manager before a refresh. ExecuteAtUnitConsideration
 * parses the parameter as a double, converts it with the environment's Unit and passes it to
 * SetCreatingObjectsThickness. With no parameter, Execute opens an input dialog, while
 * ExecuteAtUnitConsideration calls SetCreatingObjectsThickness with no argument. Two or more
 * parameters fail.
 */
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using CommandMode = Renrano.Command.Schematic.CommandMode;
using ModeSettingAbstractShape = Renrano.Data.LineModeSetting;

sealed class SetThicknessCommand2 : OperationCommand
{
    #region 外部操作

    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
        var e = anal.Parameters;
        var c = e.Count;

        if (c == 1)
        {
            // 数
            if (ParameterConverter.Instance.ConvertArgs(e, out long str))
            {
                return ApplyThickness(window, str, mgr);
            }
        }
        // A single parameter that fails to parse skips this check and ends in Failure. Only an
        // empty parameter list opens the dialog.
        if (c == 0)
        {
            return PromptAndApplyThickness(window, mgr);
        }
        return OperationResult.Failure;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
        var e = anal.Parameters;
        var c = e.Count;

        if (c == 1)
        {
            // 数
            if (ParameterConverter.Instance.ConvertArgs(e, out double str))
            {
                // This conversion uses the environment's Unit, whereas the font-size command uses
                // ParameterConverter.LengthUnitMark.
                window.CommandManager.Commands.SetCreatingObjectsThickness.Exucecute(UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, str));
                return true;
            }
            return false;
        }
        if (c == 0)
        {
            window.CommandManager.Commands.SetCreatingObjectsThickness.Exucecute();
            return true;
        }
        return false;
    }
    #endregion

    #region 内部操作
    public OperationResult ApplyThickness(IDataCore window, long s, CommandMode.DetailCommandModeManager mgr)
    {
        // If the current mode setting is not a LineModeSetting, Failure is returned before any
        // object changes. Otherwise the setting is updated first, then every object.
        var mode = window.SchematicEnvironment.GetModeSetting(window.CommandManager.CurrentType);

        // 少し、強引過ぎる・・・
        switch (mode)
        {
            case ModeSettingAbstractShape t:
                t.SharedThickness = s;
                break;

            default:
                return OperationResult.Failure;
        }

        var objs = window.TempDataManager.Objects;
        foreach (var o in objs.Keys)
        {
            objs[o].SharedThickness = s;
        }
        ViewRefreshCommand.GetInstance().Execute(window);

        return OperationResult.Success;
    }

    /// <summary>
    /// The dialog is shown only for a LineModeSetting. It opens prefilled with that setting's
    /// SharedThickness and the environment's Unit. A confirmed value goes to
    /// SetCreatingObjectsThickness instead of being written here, and a cancelled dialog changes
    /// nothing.
    /// </summary>
    public OperationResult PromptAndApplyThickness(IDataCore window, CommandMode.DetailCommandModeManager mgr)
    {
        var mode = window.SchematicEnvironment.GetModeSetting(window.CommandManager.CurrentType);

        // 少し、強引過ぎる・・・
        switch (mode)
        {
            case ModeSettingAbstractShape t:
                var d = RenranoModule.UIDialog.CreateInputDuDialog(ZFDefinition.Message, ZFDefinition.Title, t.SharedThickness, window.SchematicEnvironment.Unit, false);
                if (d.ShowDialog() == true)
                {
                    window.CommandManager.Commands.SetCreatingObjectsThickness.Exucecute(d.Value);
                }
                break;

            default:
                return OperationResult.Failure;
        }

        return OperationResult.Failure;
    }
    #endregion

    #region テンプレート
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
        var e = anal.Parameters;
        var c = e.Count;

        // Both zero and one parameter answer Positive, mirroring the two counts that Execute
        // handles.
        if (c == 1) return CommandEntryType.Positive;
        else if (c == 0) return CommandEntryType.Positive;

        return CommandEntryType.None;
    }

    public sealed override string ToString() => ZFDefinition.Text;

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
    #endregion
}
