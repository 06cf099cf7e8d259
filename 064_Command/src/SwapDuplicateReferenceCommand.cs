/*
 * Turns the SwapDuplicateReference drawing setting on or off from one boolean parameter. Execute
 * writes the value into AbstractConfig.DrawSettingConfig directly, while
 * ExecuteAtUnitConsideration passes it to the SetSwapDuplicateReference command. The setting is
 * reached through AbstractConfig rather than through the window, so the window argument does not
 * choose where it is stored.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Core;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Utility.Const;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using Renrano.Command.Schematic.Operation;

/// <summary>
/// 重複時にシンボルを入れ替えます
/// </summary>
internal sealed class SwapDuplicateReferenceCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        //1引数
        int length = anal.Parameters.Count;
        if (length == 1)
        {
            //bool変換できるなら
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool swap))
            {
                return SetSwapDuplicateReference(window, swap, mgr);
            }
        }
        return OperationResult.Illegal;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        //1引数
        int length = anal.Parameters.Count;
        if (length == 1)
        {
            //bool変換できるなら
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool swap))
            {
                window.CommandManager.Commands.SetSwapDuplicateReference.Exucecute(swap);
                // True is returned once the command is issued, without a result from it.
                return true;
            }
        }
        return false;
    }

    public OperationResult SetSwapDuplicateReference(IDataCore window, bool swap, DetailCommandModeManager mgr)
    {
        // The setting is written and Illegal is returned; nothing in this method refreshes the
        // window.
        AbstractConfig.DrawSettingConfig.SwapDuplicateReference = swap;
        return OperationResult.Illegal;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Remember is returned for any number of parameters.
        int length = anal.Parameters.Count;
        //ここはいくつの時でも保存はしない

        return CommandEntryType.Remember;
    }
    public override string ToString()
    {
        return "bb";
    }
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override ApplicationRole.LimitStateType LimitLevel
    {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }

}
