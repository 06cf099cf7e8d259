/*
 * Mirrors a single stored object, chosen by ID, left to right about a given X. Execute takes id, x
 * and y as int, long and long. ExecuteAtUnitConsideration reads x and y as doubles in the
 * environment's unit, converts them with UnitConverterD.SomeUnit2Du and re-dispatches to the
 * registered MirrorObject command. Footprints are moved to their reflected position and switched
 * to the other layer through SetLayer, while other objects are mirrored about (x, y). Around the
 * change the object is memorized into the history, and its parts are taken out of and then
 * returned to the net-name recalculation set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Data.PCB;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Interface.Manager;
using Renrano.Command.PCB.Operation;
using Renrano.Utility.Security;
using Renrano.Utility.Const;
using Renrano.Command.PCB.CommandMode;
using Renrano.Utility;
using Renrano.Utility.Type;
using Renrano.Data.Memento;
using Renrano.Command.PCB.DetailCommand;

/// <summary>
/// オブジェクトを水平反転するコマンドです。MirrorObject
/// </summary>
internal sealed class MirrorObjectCommand2 : OperationCommand
{
    /// <summary>
    /// コマンドを実行します。
    /// </summary>
    /// <param name="window">LayoutManager</param>
    /// <param name="anal">アナライザ</param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Needs exactly three parameters that convert to int, long and long. Anything else returns
        // success without doing anything.
        return anal.Parameters.Count == 3 && ParameterConverter.Instance.ConvertArgs<int, long, long>(anal.Parameters, out var id, out var x, out var y) ? MirrorObject(window, id, x, y, mgr) : OperationResult.Success;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Here x and y are parsed as doubles in the current display unit and converted before
        // dispatch. A wrong count or failed conversion returns false.
        if (anal.Parameters.Count == 3
            && ParameterConverter.Instance.ConvertArgs<int, Double, Double>(anal.Parameters, out var id, out var x, out var y))
        {
            window.CommandManager.Commands.MirrorObject.Exucecute(id
                                                                , UnitConverterD.SomeUnit2Du(window.Environment.Unit, x)
                                                                , UnitConverterD.SomeUnit2Du(window.Environment.Unit, y));
            return true;
        }
        return false;
    }

    /// <summary>
    /// オブジェクトを水平反転する
    /// </summary>
    /// <param name="data">LayoutManager</param>
    /// <param name="id">ID</param>
    /// <param name="x">基準点X</param>
    /// <param name="y">基準点Y</param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public OperationResult MirrorObject(IPCBDataCore data, int id, long x, long y, DetailCommandModeManager mgr)
    {
        // An ID not found by ContainsKey still continues to the indexer below if it is a known
        // attribute text or text ID. Any other unknown ID returns success.
        if (!data.DataManager.Objects.ContainsKey(id))
        {
            if (data.DataManager.Objects.AllAttributeTextIDs.Contains(id))
            {
            }
            else if (data.DataManager.Objects.AllTextIDs.Contains(id))
            {
            }
            else
            {
                return OperationResult.Success;
            }
        }

        // Locked objects are left unchanged and reported as success.
        if (data.DataManager.Objects[id].SharedIsLocked) return OperationResult.Success;

        var obj = data.DataManager.Objects[id];
        var layer = obj.SharedLayer;

        //データストアへ登録
        obj.BeginMemorizing(data, data.History, false);

        // Each enumerated part is removed from RecalcNetName here and added back by the loop after
        // the change.
        foreach (var granObject in obj.EnumObjects())
        {
            data.NetMap.RecalcNetName.Remove(granObject);
        }

        if (obj is FootPrint)
        {
            var comp = (FootPrint)obj;
            //フットプリント左右反転後の移動量
            var actualx = (comp.PointX - x) * 2;
            try
            {
                // Layer 1 becomes 255 and any other layer becomes 1.
                var layer2 = comp.Layer == 1 ? (byte)0xff: (byte)1;
                obj.Move(-actualx, 0);
                data.CommandManager.Commands.SetLayer.Exucecute(id, layer2, true);
            }
            catch (FailChangeTopBottomFootprintShapeException ex)
            {
                // If the layer switch throws, the move is reversed by the same amount before the
                // exception is rethrown.
                obj.Move(actualx, 0);
                throw ex;
            }
        }
        else
        {
            // Non-footprints are mirrored about (x, y) with both flags false.
            obj.Mirror(new PointL(x, y), false, false);
        }
        // Dimension targets are fixed up after the geometry change and before the parts are
        // re-queued for net-name recalculation.
        FixDimensionTargetsCommand.Execute(data, obj);

        foreach (var granObject in obj.EnumObjects())
        {
            data.NetMap.RecalcNetName.Add(granObject);
        }

        data.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.Success;
    }

    /// <summary>
    /// エントリーするかどうか
    /// </summary>
    /// <param name="window"></param>
    /// <param name="anal"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the three-parameter form is recorded, as WithCatetaker. Any other count is UnEntry.
        return anal.Parameters.Count == 3 ? CommandEntryType.WithCatetaker : CommandEntryType.UnEntry;
    }

    public override string ToString()
        => StringTable.GetString(61000);

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
        => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
