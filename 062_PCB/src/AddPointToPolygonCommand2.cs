/*
 * Appends one vertex to the shared point lists of an existing object chosen by ID. Both entry
 * points accept exactly three parameters: ID, X and Y. ExecuteAtUnitConsideration reads X and Y as
 * doubles in the environment unit, converts them and re-issues the AddPointToPolygon command.
 * Execute takes long coordinates and edits the object directly, in a fixed order: leave the
 * net-name recalculation set, begin memorizing into history, append, clear the cache, then rejoin
 * the set.
 */
using System;
using System.Collections.Generic;
using Renrano.Interface.Manager;
using Renrano.Data.PCB;
using Renrano.Core;
using Renrano.Command.PCB.Operation;
using Renrano.Utility.Extension;
using Utility = Renrano.Utility;
using CommandMode = Renrano.Command.PCB.CommandMode;
using Data = Renrano.Data;
using Const = Renrano.Utility.Const;

sealed class AddPointToPolygonCommand2 : OperationCommand
{
    /// <summary>
    /// Any count other than three, or a failed parse, returns Error before any object is looked up.
    /// </summary>
    public override Utility.Type.OperationResult Execute( IPCBDataCore window, Utility.Command.CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
        //---------------------------------
        // 返り値
        //---------------------------------
        //  0 : 正常終了
        //  1 : 要素作成
        //  2 : エラー
        //---------------------------------
        int count = anal.Parameters.Count;
        switch (count)
        {
            case 3:
                {
                    int ID;
                    long X, Y;
                    if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs(anal.Parameters, out ID, out X, out Y))
                        return AddPointToPolygon(window, ID, X, Y, mgr);
                    else
                        return Utility.Type.OperationResult.Error ;
                }
        }

        return Utility.Type.OperationResult.Error ;
    }


    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, Utility.Command.CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        switch (count)
        {
            case 3:
                {
                    int ID;
                    double X, Y;
                    if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs(anal.Parameters, out ID, out X, out Y))
                    {
                        // Only the coordinates are converted; the ID is passed through as parsed.
                        window.CommandManager.Commands.AddPointToPolygon.Exucecute(ID, Utility.Converter.UnitConverterD.SomeUnit2Du(window.Environment.Unit, X), Utility.Converter.UnitConverterD.SomeUnit2Du(window.Environment.Unit, Y));
                        return true ;
                    }
                    else
                        return false ;
                }
        }

        return false ;
    }


    public  Utility.Type.OperationResult AddPointToPolygon(IPCBDataCore core, int id, long x , long y , CommandMode.DetailCommandModeManager modeManager)
    {
        // An unknown ID returns Error before any state changes, so the net map and history are
        // left as they were.
        if (!core.DataManager.Objects.AllObjectsContainsKey(id))
            return Utility.Type.OperationResult.Error ;

        AbstractData data = core.DataManager.Objects[id];

        var pointXs = data.SharedPointXs;

        // A null X list returns Error with no change made. Only the X list is checked; the Y list
        // is not checked separately.
        if (pointXs is null)
            return Utility.Type.OperationResult.Error ;

        // The object is removed from RecalcNetName before its points change and added back after
        // the edit.
        core.NetMap.RecalcNetName.Remove(data);

        // BeginMemorizing runs before the lists are touched, so it sees the object in its pre-edit
        // state.
        data.BeginMemorizing(core, core.History, false);
        // X and Y are appended at the same index, and ClearCache follows the change to the
        // geometry.
        data.SharedPointXs.Add(x);
        data.SharedPointYs.Add(y);
        data.ClearCache();

        core.NetMap.RecalcNetName.Add(data);
        return Utility.Type.OperationResult.Error ;
    }

    public override Data.Memento.CommandEntryType IsEntryCatetaker(IPCBDataCore window, Utility.Command.CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
        // The three-parameter form enters history as Memory; any other count gives Enter.
        if (anal.Parameters.Count == 3)
            return Data.Memento.CommandEntryType.Memory;

        return Data.Memento.CommandEntryType.Enter;
    }

    public override string ToString()
    {
        return "addPointToPolygon";
    }


    public override bool IsEnable(IPCBDataCore window, Utility.Command.CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }


    public override Const.ApplicationRole.LimitStateType LimitLevel { get => Const.ApplicationRole.LimitStateType.ViewerLimit; }
}
