/*
 * Splits the board outline along objects the user has drawn in the temporary store. ExecuteCreate
 * builds a SplitBoardWorker and calls ApplySplit. ApplySplit gathers outline shapes from layer 0
 * and turns the temporary objects into merged outline data. It passes both to
 * CreateCutMergeObjects, then adds the resulting shapes and deletes the replaced ones inside one
 * multi-entry section. Afterwards the temporary route nodes and objects are cleared, the mode
 * returns to Select and the view is refreshed, whether or not a split happened.
 */
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.CommandMode;
using Renrano.Data.PCB;
using Renrano.Data.PCB.Helper;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.CSharp;
using Renrano.Utility.Type;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;


/// <summary>
/// 基板の分割をするコマンド
/// </summary>
sealed class SplitBoardCommand2 : CreateModeBase
{
    /// <summary>
    /// singleton
    /// </summary>
    static SplitBoardCommand2 instance = null;

    /// <summary>
    /// singleton constructor
    /// </summary>
    SplitBoardCommand2()
    {
    }

    /// <summary>
    /// singleton instance
    /// </summary>
    public static SplitBoardCommand2 GetInstance()
    {
        if (instance == null)
        {
            instance = new SplitBoardCommand2();
        }
        return instance;
    }

    /// <summary>
    /// コマンド実行クラス
    /// </summary>
    private class SplitBoardWorker
    {
        /// <summary>
        /// Pcb data
        /// </summary>
        IPCBDataCore pcb;

        /// <summary>
        /// コンストラクター
        /// </summary>
        internal SplitBoardWorker(IPCBDataCore p)
        {
            this.pcb = p;
        }
#region コマンド

        internal void ApplySplit()
        {
            if (this.pcb.TempDataManager.Objects.Objects.Any())
            {
                //切り抜き幅を取得
                long x = this.pcb.Environment.GetModeSetting(this.pcb.CommandManager.CurrentType).GetThickness(this.pcb);

                // The thickness from the current mode setting is only tested here: zero skips the
                // whole split, and any other value lets it go ahead.
                if (x != 0)
                {
                    IEnumerable<AbstractData> par = this.GetBoardShapeObjects();
                    IEnumerable<AbstractData> en = this.CreateTempOutlineObjects();
                    CreateCutMergeObjects.CreateCutMergeObjectsResult cmr = new CreateCutMergeObjects(par, en, true).Execute();
                    // The width for the new shapes comes from the objects being deleted, or from
                    // the existing outline shapes when nothing is deleted.
                    long y = this.GetLineThickness(par, cmr.DeleteIds);
                    // New shapes are added before the replaced IDs are deleted. Both steps run
                    // within this section, which is disposed after the two loops.
                    using (pcb.CreateSection_SheetMultiEntryCommand())
                    {
                        foreach (AbstractData i in cmr.GetAddShapeObjects(y, 0, StringTable.GetString(85997)))
                        {
                            FixTempObjectsCommand.Instance.FixObject(pcb, -1, i);
                        }
                        foreach (int i in cmr.DeleteIds)
                        {
                            pcb.CommandManager.Commands.DeleteObject.Exucecute(i);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// オブジェクトを生産性を考慮して間引いたローカルリストを作る
        /// </summary>
        /// <returns></returns>
        private IEnumerable<AbstractData> GetBoardShapeObjects()
        {
            // When the visibility check fails the result is empty, so CreateCutMergeObjects
            // receives no outline shapes. The filtered result is a deferred query, so each later
            // enumeration reads the data dictionary again.
            if (this.IsTopLayerVisible())
            {
                return this.pcb.DataManager.DataDictionary.GetLayerObjects(0, StringTable.GetString(85975)).Where(p => (p is Line || p is Arc || p is Circle || p is Rectangle));
            }
            else
            {
                return new List<AbstractData>();
            }
        }

        /// <summary>
        /// 一時オブジェクトからベクターのローカルリストを作る
        /// </summary>
        private IEnumerable<AbstractData> CreateTempOutlineObjects()
        {
            // Each temporary object contributes its clearance vectors on its own layer.
            // MergeVectors combines them, and every vector of the merged sets becomes a data
            // object, with zero for both numeric arguments.
            List<IVectors> lv = new List<IVectors>();
            foreach (AbstractData ad in this.pcb.TempDataManager.Objects.Objects)
            {
                lv.Add(ad.GetClearanceVectors(ad.SharedLayer));
            }

            List<Vectors> fv1 = Renrano.Data.PCB.PourToCopperCommand.Instance.MergeVectors(lv, false);
            List<AbstractData> ret = new List<AbstractData>();

            foreach (Vectors vectors in fv1)
            {
                foreach (AbstractVector abstractVector in vectors)
                {
                    ret.Add(abstractVector.ToData(0, 0, StringTable.GetString(85969)));
                }
            }

            return ret;
        }

        /// <summary>
        /// 外形をよけると寸法線の丸めが洗練さえるのでそういう場合はとりあえず外形をよけない
        /// 基本、寸法線の幅は0
        /// 寸法線の前には基板があるはず
        /// </summary>
        private long GetLineThickness(IEnumerable<AbstractData> ad, HashSet<int> hs)
        {
            // Deleted IDs take priority: the first matching object in the data dictionary with a
            // positive thickness wins. For example, IDs 5 and 9 with thicknesses 0 and 200 give
            // 200. If deleted IDs exist but none is thicker than zero, the result is 0 and the
            // outline shapes are not consulted; they are used only when the set is empty.
            if (hs.Any())
            {
                AbstractData ret = pcb.DataManager.DataDictionary.Objects.Where(p => hs.Contains(p.ID)).FirstOrDefault(p => p.SharedLineThickness > 0);
                if (ret != null)
                {
                    return ret.SharedLineThickness;
                }
            }
            else if (ad.Any())
            {
                AbstractData ret = ad.FirstOrDefault(p => p.SharedLineThickness > 0);
                if (ret != null)
                {
                    return ret.SharedLineThickness;
                }
            }
            return 0;
        }

        /// <summary>
        /// True only when physical layer 0 and its named sub-layer are both visible.
        /// </summary>
        private bool IsTopLayerVisible()
        {
            return
                (
                 this.pcb.Environment.LayerSetting.IsVisiblePhysicalLayer(0) &&
                 this.pcb.Environment.LayerSetting.IsVisibleLayer(0, StringTable.GetString(85979))
                );
        }

#endregion
    }

    /// <summary>
    /// 実行メソッド
    /// </summary>
    /// <param name="p">PCBデータ</param>
    /// <param name="x">モード切り替えマネージャー</param>
    /// <returns>オペレーション結果</returns>
    public override OperationResult ExecuteCreate(IPCBDataCore p, DetailCommandModeManager x)
    {
        SplitBoardWorker pc = new SplitBoardWorker(p);
        pc.ApplySplit();
        //二重に選択状態にしないようにしたい
        p.TempDataManager.RouteNodes.Clear();
        p.TempDataManager.Objects.Clear();
        p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.Select;

        p.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.CANCEL;
    }

    /// <summary>
    /// コマンドの期待動作タイプ
    /// </summary>
    public override PCBDetailCmdExecuteType CommandType
    {
        get
        {
            return PCBDetailCmdExecuteType.SPLIT_BOARD;
        }
    }
}
