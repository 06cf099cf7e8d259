/*
 * Moves one object, found by ID, to a given position and keeps net-name recalculation, dimensions
 * and selection state in step with the move. Execute parses three or four parameters as an ID,
 * long coordinates and an optional flag, then calls MoveObject directly.
 * ExecuteAtUnitConsideration instead parses the coordinates as doubles, converts them with
 * SomeUnit2Du and dispatches through the MoveObject command entry. The three-argument overload
 * forwards with the flag false. MoveObject checks the ID, lock and footprint rules, starts history
 * recording, moves the object and refreshes the view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using Renrano.Data.Memento;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Data.Extension;
using Renrano.Type;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;

/// <summary>
/// MoveObjectコマンドを表します。
/// </summary>
internal sealed class MoveObjectCommand2 : OperationCommand
{

    public override OperationResult Execute(IPCBDataCore window,CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 3:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out long x, out long y))
                {
                    return MoveObject(window, id, x, y, mgr);
                }
                else
                {
                    return OperationResult.FAILED;
                }
            case 4:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id2, out long x2, out long y2, out bool dialog))
                {
                    return MoveObject(window, id2, x2, y2, dialog, mgr);
                }
                else
                {
                    return OperationResult.FAILED;
                }
            default:
                return OperationResult.FAILED;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 3:
                // Unlike Execute, which hands the parsed long values to MoveObject unconverted,
                // this path reads doubles and converts each one from window.Environment.Unit
                // before dispatch.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out double x, out double y))
                {
                    window.CommandManager.Commands.MoveObject.Exucecute
                        (id, UnitConverterD.SomeUnit2Du(window.Environment.Unit,x), UnitConverterD.SomeUnit2Du(window.Environment.Unit, y));
                    return true;
                }
                return false;
            case 4:
                if(ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id2, out double x2, out double y2,out bool dialog))
                {
                    window.CommandManager.Commands.MoveObject.Exucecute
                        (id2, UnitConverterD.SomeUnit2Du(window.Environment.Unit, x2), UnitConverterD.SomeUnit2Du(window.Environment.Unit, y2), dialog);
                    return true;
                }
                return false;
            default:
                return false;
        }

    }

    /// <summary>
    /// 指定のオブジェクトを移動します。
    /// </summary>
    /// <param name="data">データインスタンス。</param>
    /// <param name="id">オブジェクトのID。</param>
    /// <param name="x">移動先のX座標。</param>
    /// <param name="y">移動先のY座標。</param>
    /// <param name="mgr">モードインスタンス。</param>
    /// <returns>実行結果。</returns>
    public OperationResult MoveObject(IPCBDataCore data, int id, long x, long y, DetailCommandModeManager mgr)
    {
        return MoveObject(data, id, x, y, false, mgr);
    }

    /// <summary>
    /// 指定のオブジェクトを移動します。
    /// </summary>
    /// <param name="data">データインスタンス。</param>
    /// <param name="id">オブジェクトのID。</param>
    /// <param name="x">移動先のX座標。</param>
    /// <param name="y">移動先のY座標。</param>
    /// <param name="dialog">trueの場合、ロックされたオブジェクトも移動します。</param>
    /// <param name="mgr">モードインスタンス。</param>
    /// <returns>実行結果。</returns>
    public OperationResult MoveObject(IPCBDataCore data, int id, long x, long y, bool dialog, DetailCommandModeManager mgr)
    {
        // An unknown ID fails before any history recording starts.
        if (!data.DataManager.DataDictionary.AllObjectsContainsKey(id))
        {
            return OperationResult.FAILED;
        }

        var target = data.DataManager.DataDictionary[id];
        var executeByCopy = dialog;

        // The dialog flag lifts the lock check: a locked object fails only when the flag is false.
        if (!executeByCopy && target.SharedIsLocked)
        {
            return OperationResult.FAILED;
        }

        target.BeginMemorizing(data, data.History);

        // Inside a footprint, objects other than Text and AttributeText may move only in editable
        // footprint mode, and a PadStack never moves here. Example: a line whose parent is a
        // footprint fails while IsEditableFootPrintMode is false, but an AttributeText with the
        // same parent passes.
        if (!(target.ItemType.EqualsAny(PCBItemType.Text, PCBItemType.AttributeText)) && target.ParentData != null && target.ParentData.ItemType.Equals(PCBItemType.FootPrint))
        {
            if (target.ItemType.Equals(PCBItemType.PadStack) ||
                !data.Environment.IsEditableFootPrintMode
                )
            {
                return OperationResult.FAILED;

            }
        }

        //通常移動
        if (target.IsRatObject)
        {


            // A rat object is taken out of RecalcNetName before the move and added back
            // afterwards, so it is queued again with its new position.
            data.NetMap.RecalcNetName.Remove(target);
            target.Move(x, y);
            data.NetMap.RecalcNetName.Add(target);
        }
        else
        {
            target.Move(x, y);
            // Objects that are not rats have their dimension targets fixed after the move, so the
            // fix sees the new position.
            FixDimensionTargetsCommand.Execute(data, target);
        }
        if (target.SharedInnerObjects != null)
        {
            // Each net object held by the target's shared inner objects is queued for net-name
            // recalculation with its key and value.
            foreach (var innerObj in target.SharedInnerObjects.NetObjects)
            {
                data.NetMap.RecalcNetName.Add(innerObj.Key, innerObj.Value);
            }
        }

        //Selectedのpointを更新

        data.TempDataManager.SelectedObjects.ClearRotatePoint();


        data.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window,CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 3:
                // Both accepted forms report DIALOG_OPEN; any other count is UNCLEAR.
                return CommandEntryType.DIALOG_OPEN;
            case 4:
                return CommandEntryType.DIALOG_OPEN;
            default:
                return CommandEntryType.UNCLEAR;
        }
    }

    public override string ToString()
    {
        return "MoveObject";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;//実質的に書き込みを行うから一応

}
