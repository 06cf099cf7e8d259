/*
 * Turns underlining on or off from a single boolean parameter. Execute converts it and stores it
 * as SharedIsUnderline on the current mode setting when that is a TextModeSetting. It then writes
 * it as SharedUnderline on every object in the temporary data manager and refreshes the view.
 * ExecuteAtUnitConsideration hands the converted value to the SetCreatingObjectsUnderline command.
 * A missing or extra parameter, or one that does not convert to bool, makes both paths fail.
 */
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using CommandMode = Renrano.Command.Schematic.CommandMode;
using ModeSettingText = Renrano.Data.TextModeSetting;

sealed class SetUnderlineCommand2 : OperationCommand
{
    #region 外部操作
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
        var e = anal.Parameters;
        var c = e.Count;

        // 数
        if (c == 1)
        {
            if (ParameterConverter.Instance.ConvertArgs(e, out bool str))
            {
                return ApplyUnderline(window, str, mgr);
            }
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
            if (ParameterConverter.Instance.ConvertArgs(e, out bool str))
            {
                window.CommandManager.Commands.SetCreatingObjectsUnderline.Exucecute(str);
                return true;
            }
        }
        return false;
    }
    #endregion

    #region 内部操作
    public OperationResult ApplyUnderline(IDataCore window, bool b, CommandMode.DetailCommandModeManager mgr)
    {
        // Any mode setting other than a TextModeSetting returns Failure at once, leaving every
        // object's underline unchanged. Otherwise the mode setting is updated before the objects.
        var mode = window.SchematicEnvironment.GetModeSetting(window.CommandManager.CurrentType);

        // 少し、強引過ぎる・・・
        switch (mode)
        {
            case ModeSettingText t:
                t.SharedIsUnderline = b;
                break;

            default:
                return OperationResult.Failure;
        }

        var objs = window.TempDataManager.Objects;
        // The same flag is applied to all objects, so a mixed set ends up uniformly underlined or
        // not. With no objects, only the refresh runs.
        foreach (var o in objs.Keys)
        {
            objs[o].SharedUnderline = b;
        }
        ViewRefreshCommand.GetInstance().Execute(window);

        return OperationResult.Success;
    }
    #endregion

    #region テンプレート
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
        // Answers Positive for exactly one parameter, the only count that can succeed in either
        // execute path.
        if (anal.Parameters.Count == 1) return CommandEntryType.Positive;
        return CommandEntryType.None;
    }

    public sealed override string ToString() => ZGDefinition.Text;

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
    #endregion
}
