/*
 * Splits one existing dynamic copper area, the one named by CreatingVoidTargetID, using the
 * objects drawn in the temporary store. The first temporary object's line thickness chooses the
 * method. A thick drawing is closed into an outline by CreateOutlineVectors and merged with the
 * copper. A zero-width drawing is cut against the copper outline instead. Each resulting piece is
 * rebuilt as a clone of the original with its own outline and cutouts, given a new dummy net, and
 * fixed in place of the deleted original before PourToCopperCommand runs on it.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.CSharp;
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;

/// <summary>
/// 銅箔を分割するコマンド
/// </summary>
sealed class SplitCopperCommand2 : CreateModeBase
{
    /// <summary>
    /// singleton
    /// </summary>
    static SplitCopperCommand2 instance = null;

    /// <summary>
    /// singleton constructor
    /// </summary>
    SplitCopperCommand2()
    {
    }

    /// <summary>
    /// singleton instance
    /// </summary>
    public static SplitCopperCommand2 GetInstance()
    {
        if (instance == null)
        {
            instance = new SplitCopperCommand2();
        }
        return instance;
    }

    /// <summary>
    /// 実行メソッド
    /// </summary>
    /// <param name="p">pcbデータ</param>
    /// <param name="x">モード切り替えManager</param>
    /// <returns>オペレーション結果</returns>
    public override OperationResult ExecuteCreate(IPCBDataCore p, DetailCommandModeManager x)
    {
        //ベタがあり得る
        DynamicCopper ac = p.DataManager.Objects[p.Environment.CreatingVoidTargetID] as DynamicCopper;
        // If the target ID holds any other kind of object, the command ends with no change and the
        // temporary objects stay in place.
        if (ac == null)
        {
            return OperationResult.CANCEL;
        }

        List<Vectors> sharedInnerArea = new List<Vectors>();

        List<DynamicCopper> div;

        int newID = -1;

        if (p.TempDataManager.Objects.Objects.First().SharedLineThickness != 0)
        {
            //ここに抜き抜け作成

            //基板外形を使う場合は外形を保持する
            Vectors operVec = this.CreateOutlineVectors(p);
            // With no closed loop among the temporary lines there is nothing to split by, so the
            // command ends unchanged.
            if (operVec == null)
            {
                return OperationResult.CANCEL;
            }
            sharedInnerArea.Add(operVec);
            div = Renrano.Command.PCB.DetailCommand.PourToCopperCommand.Instance.MergeCopperWithVectors(ac, sharedInnerArea, 0, false);
        }
        else
        {
            //抜き抜けを作成
            Vectors pouringVectors = new Vectors();

            foreach (AbstractData ad in p.TempDataManager.Objects.Objects)
            {
                foreach (AbstractVector av in ad.GetClearanceVectors(ad.SharedLayer))
                {
                    // Lines whose start and end points coincide contribute nothing to the cut and
                    // are skipped.
                    if (av is VectorLine && av.StartPoint() == av.EndPoint())
                    {
                        continue;
                    }
                    pouringVectors.Add(av);
                }
            }

            //対象ベクトルの見切れる部分で対象ベクトルが分割される
            List<Vectors> innerVectors = SplitDataCommand.Instance.SplitVectorsWithOtherVectors(ac.GetClearanceVectors(), pouringVectors);

            //対象ベクトルに対して分割にヒットしない場合はヒットするまで切る
            if(1 >= innerVectors.Count)
            {
                List<HashSet<AbstractVector>> innerArea = SplitDataCommand.Instance.Split(
                    pouringVectors.GetArea(),
                    new List<IVectors>{ pouringVectors },
                    true,
                    false,
                    false);

                List<AbstractVector> innerVec = new List<AbstractVector>();
                foreach(HashSet<AbstractVector> avc in innerArea)
                {
                    innerVec.AddRange(avc);
                }

                List<Vectors> vecs = OutlineToCopperCommand.Instance.CreateCoppers(innerVec,
                    OutlineToCopperCommand.MargeType.ALL,
                    false,
                    false,
                    false
                    );

                //選択範囲に対して、対象ベクトルのサイズが小さい時
                if (0 == vecs.Count)
                {
                    p.TempDataManager.Objects.Clear();
                    p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.Select;
                    p.CommandManager.Commands.Refresh.Exucecute();
                    return OperationResult.CANCEL;
                }

                //追加
                foreach(Vectors vec in vecs)
                {
                    Cutout ct = new Cutout();
                    ct.SharedPathVertexes.AddRange(vec.ToPathVertex());
                    // These cutouts are added to ac itself, so the cutout loop further down copies
                    // them into each piece they touch.
                    ac.SharedInnerObjects.Add(ct);
                }

                div = new List<DynamicCopper> { ac };
            }
            else
            {
                // Two or more pieces each become a separate dynamic copper derived from ac.
                div = Vectors.CreateDynamicCoppers(ac, innerVectors);
            }
        }

        List<AbstractCopper> copies = new List<AbstractCopper>();
        foreach (DynamicCopper ad in div)
        {
            // CreateFillVectors can return several outline sets for one copper, and each set
            // becomes its own clone, so one piece can give more than one copy.
            foreach (VectorsSet vs in AbstractCopper.CreateFillVectors(ad))
            {
                AbstractCopper temp = ac.Clone() as AbstractCopper;
                // The clone keeps ac's other properties, but its outline and inner objects are
                // emptied before the piece's own outline and cutouts are added.
                temp.SharedPathVertexes.Clear();
                temp.SharedInnerObjects?.Clear();
                temp.SharedPathVertexes.AddRange(vs.Outlines.ToPathVertex());
                foreach (Vectors cutoutVec in vs.Cutouts)
                {
                    Cutout cout = new Cutout();
                    cout.Layer = ad.Layer;
                    cout.SharedPathVertexes.AddRange(cutoutVec.ToPathVertex());
                    temp.SharedInnerObjects.Add(cout);
                }

                //オブジェクトの大きさで分割しているのですべて代入するのではなく、大きさを見て代入する
                foreach (int i in ac.SharedInnerObjects.CutoutIDs)
                {
                    //基本cutout
                    AbstractVoid pv = ac.SharedInnerObjects[i] as AbstractVoid;
                    Vectors cutoutArea = pv.GetClearanceVectors();
                    // An existing cutout is copied when it crosses the piece outline or lies
                    // wholly inside or on it. A cutout that sits only within another piece is left
                    // out of this copy.
                    if (vs.Outlines.IsHit(cutoutArea) || vs.Outlines.ContainsOrOnlineAllVector(cutoutArea))
                    {
                        temp.SharedInnerObjects.Add(ac.SharedInnerObjects[i].Clone(false));
                    }
                }

                copies.Add(temp);
            }
        }

        // All copies receive the same new dummy net.
        string newNet = OptimizeDummyNetCommand.GetNewDummyNet(p, false);
        OptimizeDummyNetCommand.SetDummyNetToFixedCopyObjects(p.Environment.IsFixNet, newNet, copies);

        // The original is deleted before its copies are fixed, all within one multi-entry section,
        // and the progress navigator advances one step per copy.
        using (p.CreateSection_SheetMultiEntryCommand())
        {
            p.CommandManager.Commands.DeleteObject.Exucecute(ac.ID);

            using (ProgressNavigator.IClient client = ProgressNavigator.CreateNavigator())
            {
                using (ProgressNavigator.ISubClient subClient = client.CreateSubNavigator(1, copies.Count))
                {
                    foreach (AbstractCopper ac1 in copies)
                    {
                        using (subClient.IncStepCreateSubNavigator())
                        {
                            // newID stays -1 for every call. The returned ID is used to look up
                            // the stored object, and only copper results are passed on to
                            // PourToCopperCommand.
                            int id = FixTempObjectsCommand.Instance.FixObject(p, newID, ac1);
                            AbstractData ad = p.DataManager.Objects[id];
                            if (ad is AbstractCopper ac2)
                            {
                                Renrano.Command.PCB.DetailCommand.PourToCopperCommand.Instance.Excecute(p, ac2);
                            }
                        }
                    }
                }
            }
        }

        p.TempDataManager.Objects.Clear();
        p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.Select;
        p.CommandManager.Commands.Select.Exucecute();
        return OperationResult.CANCEL;
    }

    /// <summary>
    /// Turns every temporary line into a Route with the same endpoints, thickness, cap and layer,
    /// then lets PolyRoute.CreateFromRoutes join them. The closed clearance outline of the first
    /// polyline that has one is returned and later polylines are ignored. Null means no polyline
    /// closed.
    /// </summary>
    Vectors CreateOutlineVectors(IPCBDataCore p)
    {

        List<Route> loopAroundRoutes = new List<Route>();

        foreach (AbstractData ad in p.TempDataManager.Objects.Lines)
        {
            loopAroundRoutes.Add(
                new Route(
                    string.Empty,
                    ad.SharedStartPointX,
                    ad.SharedStartPointY,
                    ad.SharedEndPointX,
                    ad.SharedEndPointY,
                    ad.SharedLineThickness,
                    ad.SharedLineCap,
                    ad.SharedLayer));
        }

        //ループアラウンドラインから、各層の1つのループしているポリラインを省き、listへ入れる
        foreach (PolyRoute polyRoute in PolyRoute.CreateFromRoutes(loopAroundRoutes))
        {
            List<Vectors> borderVectors = polyRoute.GetClosedClearanceVectors(polyRoute.Layer);

            //閉じているはずだが、存在しない可能性もあるため
            if (0 < borderVectors.Count)
            {
                return borderVectors.First();
            }
        }

        return null;
    }

    /// <summary>
    /// コマンドタイプ
    /// </summary>
    public override PCBDetailCmdExecuteType CommandType
    {
        get
        {
            return PCBDetailCmdExecuteType.SPLIT_COPPER;
        }
    }
}
