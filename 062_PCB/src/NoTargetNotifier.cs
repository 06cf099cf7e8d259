/*
 * Sets the route length type in the environment's route length mode after clearing highlight and
 * selection state. Execute converts a single parameter to RouteLengthType and calls
 * SetRouteLengthType, which runs ResetHighlightState before assigning the type.
 * ExecuteAtUnitConsideration converts the same parameter but dispatches through the command
 * manager's SetRouteLengthType command. ResetHighlightState is static and can be called without an
 * instance.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Core;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using static Renrano.Interface.RenranoModule;

internal sealed class NoTargetNotifier : OperationCommand
{
    /// <summary>
    /// Clears the route length dialog's highlight list when that dialog instance exists, and makes
    /// sure a color filter exists. It then leaves any creating mode, drops point-to-point targets,
    /// navigation objects and selected objects, empties the object highlight filter, and refreshes
    /// last.
    /// </summary>
    public static void ResetHighlightState(IPCBDataCore p)
    {
        UIDialog.PCBRouteLengthDialog_GetInstance(p)?.ClearHightLightTargetIDList();
        // A missing filter is replaced by one that wraps a new ObjectHighLightFilter, so the
        // FindFilter call below has a filter to search.
        if (p.Environment.ColorFilter == null)
        {
            p.Environment.ColorFilter = new MultiColorFilter(new ObjectHighLightFilter(p));
        }
        p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.None;
        p.Environment.TempEnv.PointToPointTargetObjects = null;
        p.TempDataManager.NavigationObjects.Clear();
        p.TempDataManager.SelectedObjects.Clear();

        ObjectHighLightFilter objectHighLightFilter = p.Environment.ColorFilter.FindFilter<ObjectHighLightFilter>();
        // Clear is called only when the highlight filter holds at least one ID.
        if (objectHighLightFilter.GetFilterIDs().Count > 0)
        {
            objectHighLightFilter.Clear();
        }

        // The refresh comes after every reset step, so the redraw uses the cleared state.
        p.CommandManager.Commands.Refresh.Exucecute();
    }

    /// <summary>
    /// コマンドを実行する
    /// </summary>
    /// <param name="window">情報取得先のインタフェース</param>
    /// <param name="anal">コマンドを分解したものが格納されるクラス</param>
    /// <param name="mgr">命令モード管理者</param>
    /// <returns>処理結果</returns>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        switch (count)
        {
            // Exactly one parameter is accepted, and any other count fails.
            case 1:
                {
                    RouteLengthType showType;
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out showType))
                    {
                        return SetRouteLengthType(window, showType, mgr);
                    }
                    return OperationResult.Failure;
                }
            //不正なコマンド
            default:
                return OperationResult.Failure;
        }
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        switch (count)
        {
            case 1:
                {
                    RouteLengthType sharedType;
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out sharedType))
                    {
                        // Goes through the registered command instead of calling
                        // SetRouteLengthType directly. No unit conversion applies, because the
                        // value is a type and not a length.
                        window.CommandManager.Commands.SetRouteLengthType.Exucecute(sharedType);
                        return true;
                    }
                    return false;
                }
            //不正なコマンド
            default:
                return false;
        }
    }
    /// <summary>
    /// ハイライト状態を解除して配線長の種別を設定する
    /// </summary>
    /// <param name="p">情報取得先のインタフェース</param>
    /// <returns>処理結果</returns>
    public OperationResult SetRouteLengthType(IPCBDataCore p, RouteLengthType sharedType, DetailCommandModeManager mgr)
    {
        // The highlight reset runs before the new type is assigned.
        ResetHighlightState(p);
        p.Environment.Mode.RouteLengthMode.RouteLengthType = sharedType;
        // This method returns Success once the type is set.
        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        // Always a local command, whatever the parameters are.
        return CommandEntryType.LocalCommand;
    }
    public override string ToString()
    {
        return "SetRouteLengthType";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Disabled whenever EqualsAny() on the current mode's DetailCmdExecuteType returns true,
        // and enabled otherwise.
        if (mgr.CurrentMode.DetailCmdExecuteType.EqualsAny())
        {
            return false;
        }
        return true;
    }

    public override LimitStateType LimitLevel
    {
        get
        {
            return LimitStateType.ViewerLimit;
        }
    }
}
