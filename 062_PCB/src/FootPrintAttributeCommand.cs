/*
 * Removes attributes from a footprint object in a PCB data core, either all of them or one named
 * attribute within a QID group. Execute picks the operation by parameter count: one integer ID
 * clears everything, and an ID plus name and QID removes a single attribute. Both operation
 * methods look the target up in core.DataManager.Objects and call BeginMemorizing with
 * core.History before changing anything. They return Fail when the core, its data manager or the
 * ID is missing. ExecuteAtUnitConsideration accepts the same two parameter shapes but forwards
 * them to the command manager's RemoveFootPrintHasAttribute command instead of calling these
 * methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Renrano.Interface.Manager;
using Renrano.Command.PCB.Operation;
using Renrano.Utility.Command;
using Renrano.Command.PCB.CommandMode;
using Renrano.Type;
using Renrano.Utility.Type;
using Renrano.Data.PCB;
using Renrano.Data.Memento;
using Renrano.Core;
using Renrano.Utility.Extension;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Debug;

sealed class FootPrintAttributeCommand : OperationCommand
{
    #region 操作の実体

    /// <summary>
    /// 実行内容
    /// </summary>
    /// <param name="core">PCBコア</param>
    /// <param name="targetId">対象フットプリントのID</param>
    /// <param name="mgr">CMM</param>
    public OperationResult ClearFootPrintAttributes(IPCBDataCore core, int targetId, DetailCommandModeManager mgr)
    {
        // A null core or a null DataManager both end here with Fail, before any lookup.
        if (core?.DataManager is null) return OperationResult.Fail;


        if (core.DataManager.Objects.ContainsKey(targetId))
        {
            var footPrint = core.DataManager.Objects[targetId] as FootPrint;
            // Memorizing is started before Attributes.Clear, so it begins from the unchanged
            // footprint; the history passed is the core's own.
            footPrint.BeginMemorizing(core, core.History, false);
            footPrint.Attributes.Clear();
            return OperationResult.Success;
        }
        else
        {
            // An unknown ID calls Setting.Break and returns Fail without touching any object.
            Setting.Break();
            return OperationResult.Fail;
        }
    }


    /// <summary>
    /// 実行内容
    /// </summary>
    /// <param name="core">PCBコア</param>
    /// <param name="targetId">対象フットプリントのID</param>
    /// <param name="name">属性名</param>
    /// <param name="qid">QID</param>
    /// <param name="mgr">CMM</param>
    public OperationResult RemoveFootPrintAttributesByName(IPCBDataCore core, int targetId, string name, string qid, DetailCommandModeManager mgr)
    {
        if (core?.DataManager is null) return OperationResult.Fail;


        if (core.DataManager.Objects.ContainsKey(targetId))
        {
            var footPrint = core.DataManager.Objects[targetId] as FootPrint;
            footPrint.BeginMemorizing(core, core.History, false);
            // Collects the IDs of inner text objects to delete; they are removed only after the
            // attribute loop has ended.
            var rmList = new List<int>();
            
            // Only attributes returned for qid are searched, and the break stops at the first
            // exact Name match. For example, if the group holds two attributes named "Value", only
            // the first is removed.
            foreach (var j in footPrint.GetAttributesFromQID(qid))
            {
                if (j.Name == name)
                {
                    footPrint.Attributes.Remove(j);
                    // For the Reference attribute its inner texts are left in place; for any other
                    // name, the IDs of the texts from GetInnerAttributeTexts(name) are queued.
                    if (name != DefinitionedAttribute.Reference.ToString())
                    {
                        foreach (var k in footPrint.GetInnerAttributeTexts(name)) rmList.Add(k.ID);
                    }
                    break;
                }
            }

            // Each queued ID is removed from SharedInnerObjects, using the overload that takes the
            // history only when BelongDataCore.History is not null.
            foreach (var j in rmList) if (footPrint.BelongDataCore.History is null) footPrint.SharedInnerObjects.Remove(j); else footPrint.SharedInnerObjects.Remove(j, footPrint.BelongDataCore.History);

            // Success is returned even when no attribute matched and nothing was removed.
            return OperationResult.Success;
        }
        else
        {
            Setting.Break();
            return OperationResult.Fail;
        }
    }

    #endregion

    #region コマンドフレームワーク
    /// <summary>
    /// Parameters are converted by count: 1 means an int ID, and 3 means an int, a string and a
    /// string. A failed conversion or any other count gives Fail. For example, ["12","Value","Q1"]
    /// becomes RemoveFootPrintAttributesByName(window, 12, "Value", "Q1").
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var Parameters = anal.Parameters;
        switch (Parameters.Count)
        {
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs<int>(Parameters, out int TargetID)) return OperationResult.Fail;
                return ClearFootPrintAttributes(window, TargetID, mgr);
            case 3:
                if (!ParameterConverter.Instance.ConvertArgs<int,string,string>(
                        Parameters,
                        out TargetID,
                        out var Name,
                        out var QID)
                    ) 
                    return OperationResult.Fail;
                return RemoveFootPrintAttributesByName(window, TargetID, Name, QID, mgr);
            default:
                return OperationResult.Fail;
        }
    }

    /// <summary>
    /// Returns true as soon as the parameters convert and the call is forwarded, so the result says
    /// nothing about whether the removal itself succeeded.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var Parameters = anal.Parameters;
        switch (Parameters.Count)
        {
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(Parameters, out int TargetID)) return false;
                window.CommandManager.Commands.RemoveFootPrintHasAttribute.Exucecute(TargetID);
                return true;
            case 3:
                if (!ParameterConverter.Instance.ConvertArgs<int, string, string>(
                    Parameters,
                    out TargetID,
                    out var Name,
                    out var QID)
                    )
                    return false;
                window.CommandManager.Commands.RemoveFootPrintHasAttribute.Exucecute(TargetID,Name,QID);
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// Both accepted parameter counts report a FootPrint entry; any other count reports Nothing.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                return CommandEntryType.FootPrint;
            case 3:
                return CommandEntryType.FootPrint;
            default:
                return CommandEntryType.Nothing;
        }
    }

    public override string ToString()
    {
        return StringTable.GetString(60375);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The command is enabled exactly when Object_.EqualsAny returns false for the current
        // mode's DetailCmdExecuteType.
        return !Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
    #endregion
}
