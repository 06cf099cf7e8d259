/*
 * Replaces the text of objects with a single string parameter. Execute converts the parameter to a
 * string and writes it to every object in the window's temporary data manager, then refreshes the
 * view once. ExecuteAtUnitConsideration passes the same string to the SetCreatingObjectsText
 * command. Unlike the font-size and underline commands, no mode setting is consulted, so once the
 * parameter converts there is no Failure path.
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
using static System.LM;
using CommandMode = Renrano.Command.Schematic.CommandMode;

sealed class SetTextCommand3 : OperationCommand
{
    #region 外部操作
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
        var e = anal.Parameters;
        var c = e.Count;

        // 数
        if (c == 1)
        {
            if (ParameterConverter.Instance.ConvertArgs(e, out string str))
            {
                return ApplyText(window, str, mgr);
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
            if (ParameterConverter.Instance.ConvertArgs(e, out string str))
            {
                window.CommandManager.Commands.SetCreatingObjectsText.Exucecute(str);
                return true;
            }
        }
        return false;
    }
    #endregion

    #region 内部操作
    /// <summary>
    /// Every object receives the same string, which overwrites any differing texts. An empty object
    /// collection still triggers the refresh and returns Success.
    /// </summary>
    public OperationResult ApplyText(IDataCore window, string str, CommandMode.DetailCommandModeManager mgr)
    {
        var objs = window.TempDataManager.Objects;
        foreach (var o in objs.Keys)
        {
            objs[o].SharedText = str;
        }
        ViewRefreshCommand.GetInstance().Execute(window);

        return OperationResult.Success;
    }
    #endregion

    #region テンプレート
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
        // Answers Positive for exactly one parameter. Zero or several give None, matching the
        // Failure that Execute returns for those counts.
        if (anal.Parameters.Count == 1) return CommandEntryType.Positive;
        return CommandEntryType.None;
    }

    public sealed override string ToString() => ZDDefinition.Text;

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
    #endregion
}
