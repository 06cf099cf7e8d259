/*
 * Sets the font size for text. With one parameter, Execute parses it as a long and stores it in
 * the current mode setting when that setting is a TextModeSetting. It then copies the value to
 * every object in the temporary data manager and refreshes the view. ExecuteAtUnitConsideration
 * parses the same parameter as a double and passes it through UnitConverterD.SomeUnit2Du with
 * ParameterConverter.LengthUnitMark. It hands the result to SetCreatingObjectsTextSize. Other
 * parameter counts, or a value that fails to parse, make both paths fail.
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

sealed class SetFontSizeCommand : OperationCommand
{
    #region 外部操作

    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
        var e = anal.Parameters;
        var c = e.Count;

        // 数
        if (c == 1)
        {
            if (ParameterConverter.Instance.ConvertArgs(e, out long str))
            {
                return ApplyFontSize(window, str, mgr);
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
            if (ParameterConverter.Instance.ConvertArgs(e, out double str))
            {
                window.CommandManager.Commands.SetCreatingObjectsTextSize.Exucecute(UnitConverterD.SomeUnit2Du(ParameterConverter.LengthUnitMark, str));
                return true;
            }
        }
        return false;
    }
    #endregion

    #region 内部操作
    public OperationResult ApplyFontSize(IDataCore window, long s, CommandMode.DetailCommandModeManager mgr)
    {
        // The setting is chosen by the command manager's current type. If it is not a
        // TextModeSetting, Failure is returned before any object is touched. Otherwise the mode
        // setting is updated first and the objects after it.
        var mode = window.SchematicEnvironment.GetModeSetting(window.CommandManager.CurrentType);

        // 少し、強引過ぎる・・・
        switch (mode)
        {
            case ModeSettingText t:
                t.SharedFontSize = s;
                break;

            default:
                return OperationResult.Failure;
        }

        var objs = window.TempDataManager.Objects;
        foreach (var o in objs.Keys)
        {
            // Every object gets the same size, so a mixed set ends up uniform. An empty collection
            // still leads to the refresh and to Success.
            objs[o].SharedTextSize = s;
        }
        ViewRefreshCommand.GetInstance().Execute(window);

        return OperationResult.Success;
    }
    #endregion

    #region テンプレート

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
        // Answers Positive for exactly one parameter, the only count either execute path accepts.
        if (anal.Parameters.Count == 1) return CommandEntryType.Positive;
        return CommandEntryType.None;
    }

    public sealed override string ToString() => ZEDefinition.Text;

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
    #endregion
}
