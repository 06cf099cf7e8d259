/*
 * Places or removes a junction at the previous pointer position. If no net name is found at that
 * point, it returns WARNING. If junctions already sit there, it deletes them inside one
 * multi-entry section and returns KEEP. Otherwise it collects the connected wires for each net
 * name at the point, picks the highest-priority name, then merges the nets and commits the
 * temporary junction once per name inside one multi-entry section before redrawing.
 */
using Renrano.Command.Schematic;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Data;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;
using System.Linq;

internal sealed partial class CreateJunctionCommand : DetailCommandHandler
{
    private CreateJunctionCommand() { }

    public static CreateJunctionCommand Instance()
    {
        if (m_Instance == null)
        {
            m_Instance = new CreateJunctionCommand();
        }
        return m_Instance;
    }
    public override OperationResult Handle(IDataCore dataCore, int x, int y, DetailCommandModeManager commandMode)
    {
        //元の座標
        var oldPoint = dataCore.GetOldPoint();

        // The position comes from GetOldPoint; the x and y arguments are never read by this
        // handler.
        var names = ((NetNameLogic)dataCore.NetNameLogic).GetPointNetNames(oldPoint, false);

        //データマネージャの中で、現在のポイントにある配線を検出
        var dic = new Dictionary<string, List<AbstractData>>();

        var count = names.Count();

        // With no net name at the point, nothing is placed.
        if (count == 0)
        {
            return OperationResult.WARNING;
        }

        // ジャンクションIDのHashSetを作成、同じものを保存しない
        var junctionSet = new HashSet<int>();

        // Only items whose type is JunctionItem are collected, and the HashSet keeps each ID once
        // even if it is reported more than once.
        foreach (AbstractData data in ((NetNameLogic)dataCore.NetNameLogic).GetPointNetNamesAndObjects(oldPoint, false, false))
        {
            if (data.ObjectType == ItemType.JunctionItem)
            {
                junctionSet.Add(data.ID);
            }
        }

        // Clicking where a junction already exists removes it instead of adding a second one.
        if (junctionSet.Count > 0)
        {
            using (dataCore.CreateSection_SheetMultiEntryCommand())
            {
                foreach (var id in junctionSet)
                {
                    dataCore.CommandManager.Commands.DeleteObjects.Exucecute(true, junctionSet.ToArray());
                }
            }
            ViewRefreshCommand.GetInstance().Execute(dataCore);

            return OperationResult.KEEP;
        }

        foreach (string name in names)
        {
            // Each net name maps to the objects reported as connected at the point; Dictionary.Add
            // throws if the same name appears twice in names.
            dic.Add(name, NetLogic.Instance.GetNetObjectsFromConectedPointWires(dataCore.DataManager.Objects, name, oldPoint));
        }


        //1.配線が集まっているポイントをジャンクションの始点とする
        //2.どの配線が優先か決める

        var bestName = ((NetNameLogic)dataCore.NetNameLogic).GetMostPriorityNetName(dic.Keys.ToArray());

        //配置中のジャンクション
        var clickPoint = dataCore.TempDataManager.Objects[dataCore.TempDataManager.Objects.JunctionIDs.First()];
        // The junction's own net name is saved so that it can be put back right after the switch
        // to bestName.
        var pseudo = clickPoint.SharedNetName;
        //ジャンクションの優先度を一時的に最大にする
        dataCore.TempDataManager.Objects.ResetNetName(clickPoint, clickPoint.SharedNetName, bestName);
        dataCore.TempDataManager.Objects.ResetNetName(clickPoint, clickPoint.SharedNetName, pseudo);



        //3.マージ
        var scope = dataCore.CreateSection_SheetMultiEntryCommand();
        // The try/finally disposes the section even if the merge or a fix throws.
        try
        {
            ((NetNameLogic)dataCore.NetNameLogic).MargeNetNames(dic);

            foreach (var name in names)
            {
                // The temporary junction takes each net name in turn and is committed once for
                // each name.
                dataCore.TempDataManager.Objects.ResetNetName(clickPoint, clickPoint.SharedNetName, name);
                //4.決定
                TempObjectFixCommand.Instance().Execute(dataCore, true, true, true);
            }
        }
        finally
        {
            scope?.Dispose();
        }
        ViewRefreshCommand.GetInstance().Execute(dataCore);
        return OperationResult.KEEP;
    }

    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.CREATE_JUNCTION;
}
