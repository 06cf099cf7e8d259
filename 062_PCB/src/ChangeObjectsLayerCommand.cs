/*
 * Reassigns a named layer to records given by ID by deleting each eligible record and adding back
 * a copy whose shared layer type is set to that name. Execute and ExecuteAtUnitConsideration parse
 * the same parameters: the layer name first, then record IDs. ChangeObjectsLayer first builds a
 * map from each old ID to its parent ID and its modified copy. It then deletes the originals
 * through the DeleteObjects command and fixes the copies into the data. Finally it re-optimizes
 * copper for replaced lines and rebuilds the selection. These steps run inside one multi-entry
 * section and are followed by a refresh.
 */
using System.Collections.Generic;
using System.Linq;

using Renrano.Interface.Manager;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Type;
using Renrano.Utility.Extension;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Interface.Command;
using Renrano.Data.Memento;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Utility.Const;

internal sealed class ChangeObjectsLayerCommand : OperationCommand
{
    /// <summary>
    /// Parameters are the layer name followed by record IDs; for example ["Top","12","x","40"]
    /// gives name "Top" and IDs {12,40}, with "x" dropped. It fails when the name is empty or no ID
    /// parses.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return OperationResult.Fail;

            default:
                string layerName = anal.Parameters[0];
                if (string.IsNullOrEmpty(layerName)) return OperationResult.Fail;

                List<int> layers = new List<int>();
                for (int i = 1; i < anal.Parameters.Count; i++)
                {
                    if (int.TryParse(anal.Parameters[i], out int layerCode)) layers.Add(layerCode);
                }
                if (layers.Count == 0) return OperationResult.Fail;

                return this.ChangeObjectsLayer(window, layerName, layers.ToArray());
        }
    }

    /// <summary>
    /// Parses like Execute but reports a bool, true only when ChangeObjectsLayer returns SUCCESS.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return false;

            default:
                string layerName = anal.Parameters[0];
                if (string.IsNullOrEmpty(layerName)) return false;

                List<int> layers = new List<int>();
                for (int i = 1; i < anal.Parameters.Count; i++)
                {
                    if (int.TryParse(anal.Parameters[i], out int layerCode)) layers.Add(layerCode);
                }
                if (layers.Count == 0) return false;

                if (ChangeObjectsLayer(window, layerName, layers.ToArray()) == OperationResult.SUCCESS) return true;
                return false;
        }
    }

    /// <summary>
    /// レイヤーをレコードに再割当てする
    /// </summary>
    /// <param name="p">ウィンドウ</param>
    /// <param name="x">レイヤー名</param>
    /// <param name="y">対象データのIDの配列</param>
    public OperationResult ChangeObjectsLayer(IPCBDataCore p, string x, params int[] y)
    {
        // An empty ID array fails before any section is opened or data is touched.
        if (y == null || y.Length == 0) return OperationResult.Fail;

        var dev = p;
        using (dev.CreateSection_SheetMultiEntryCommand())
        {
            //ChangeObjectsLayerCommandの対象となるレコードを調査する前に、削除すると逆参照をサポートしているレコードの管理で失敗する危険性があるため、
            //以前に選択されているレコードをリストに保存しておき、後で再度割り当てする。
            HashSet<int> lastSelectedIDs = new HashSet<int>();
            Dictionary<int, Pair<int, AbstractData>> oldToNew = new Dictionary<int, Pair<int, AbstractData>>();

            // The selection is captured before deletion so that selected originals can be mapped
            // onto the IDs of their replacement copies later.
            lastSelectedIDs.AddRange(dev.TempDataManager.SelectedIDs);

            // Collects the IDs to reselect at the end: records already on layer x, plus the new
            // IDs of copies that replaced previously selected records.
            HashSet<int> cahgedIDs = new HashSet<int>();

            LayerStack lys = dev.Environment.LayerSetting;

            //y:割当の対象とするデータのID
            foreach (int id in y)
            {
                //変更対象となるレイヤーを持つレコードに対してコピーレコードを作成しておく
                AbstractData ad = dev.DataManager.DataDictionary[id];
                // IDs whose dictionary entry is null are skipped.
                if (ad == null) continue;

                //共有レイヤーと同じ場合は変更する必要がないため記録しておく
                if (ad.SharedLayerType == x)
                {
                    // A record already on layer x gets no copy, but it is still reselected whether
                    // or not it was selected before.
                    cahgedIDs.Add(ad.ID);
                }
                else
                {
                    //変更対象であるか調べる
                    bool c = false;

                    //共有レイヤー
                    AbstractPhysicalLayer pl = lys.GetPhysicalLayer(ad.SharedLayer);

                    // A copy is made only when the record's shared physical layer exists and
                    // contains a layer named x. Other records stay as they are and are not
                    // reselected.
                    if (pl != null)
                    {
                        //共有レイヤーにXで表現されたレイヤーがあるかを調べる
                        AbstractLayer al = pl.GetLayer(x);
                        if (al != null)
                        {
                            //レイヤーを変更してコピーを作成
                            AbstractData copy = ad.Clone(false);

                            copy.SharedLayerType = x;
                            // The value is read back, so the copy is only used if the property
                            // actually holds x after assignment.
                            if (copy.SharedLayerType == x) c = true;

                            // The parent ID, or -1 when there is none, is stored with the copy so
                            // FixObject can restore the reverse-parent link after the original is
                            // deleted.
                            if (c)
                            {
                                //reverseParentを継承する必要がある
                                int reverseParent = ad.ParentData != null ? ad.ParentData.ID : -1;
                                // 変更対象のIDとこれを参照している親のIDと元データ、レイヤーを変更されたコピーデータの
                                // 辞書を作成した。
                                oldToNew[ad.ID] = new Pair<int, AbstractData>(reverseParent, copy);
                            }
                        }
                    }
                }
            }

            //oldToNew.Keys: 対象となるレコードのリスト
            ((IPCBCommandsExpansion)dev.CommandManager.Commands).DeleteObjects.Exucecute(false, false, oldToNew.Keys.ToArray());

            // Collects the new IDs of Line360 copies, which OptimizeCopperObject later processes
            // so that their connection state is reapplied.
            List<int> cahgedLines = new List<int>();
            foreach (int oldID in oldToNew.Keys)
            {
                // A copy is fixed in only if deletion really removed the original ID from all
                // objects; otherwise the copy is discarded.
                if (!dev.DataManager.Objects.AllObjectsContainsKey(oldID))
                {
                    Pair<int, AbstractData> re = oldToNew[oldID];
                    int revVerseParent = re.Type1;
                    AbstractData copy = re.Type2;
                    // FixObject returns the new record's ID, or -1 when it could not be added; on
                    // -1 nothing further is done for this record.
                    int res = FixTempObjectsCommand.Instance.FixObject(dev, revVerseParent, copy);

                    if (res != -1)
                    {
                        if (copy.ItemTypeBit == PCBItemType.BitType.Line360)
                        {
                            //接続状態を適用させるように後ほど再処理
                            cahgedLines.Add(res);
                        }
                        if (copy.ItemTypeBit == PCBItemType.BitType.StringFont)
                        {
                            // Visibility of a StringFont copy is applied again from the copy's own
                            // visible attribute through the SetVisible command.
                            dev.CommandManager.Commands.SetVisible.Exucecute(res, copy.GetAttributeVisible());
                        }

                        //選択していたほうを新しいほうに変更
                        if (lastSelectedIDs.Contains(oldID) && dev.DataManager.Objects.AllObjectsContainsKey(res)) cahgedIDs.Add(res);
                    }
                }
            }
            
            // Copper optimization is skipped when nothing is reselected and no line was replaced.
            if (cahgedIDs.Any() || cahgedLines.Any()) NetLogic.Instance.OptimizeCopperObject(dev, cahgedLines);
            
            using (dev.TempDataManager.SelectedObjects.CreateSection_LazySelectionChanged())
            {
                // Each collected ID is looked up again, and IDs that resolve to null are skipped
                // before their handles are added.
                foreach (AbstractData changed in cahgedIDs.Select(changedID => dev.DataManager.Objects[changedID]).Where(d => d != null))
                {
                    dev.TempDataManager.AddHandle(changed);
                }
            }
        }
        // Refresh runs after the multi-entry section is disposed. SUCCESS is returned even if no
        // record actually changed layer.
        dev.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.SUCCESS;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Counts as an entry with a name plus at least one further parameter; whether that
        // parameter is numeric is not checked here.
        if (anal.Parameters.Count > 1) return CommandEntryType.Entry;
        return CommandEntryType.None;
    }

    #region Switchに関するメソッド
    public override string ToString()
    {
        return QfwText.lin_9868;
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The command is enabled only when EqualsAny on the current mode's execute type returns
        // false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
    #endregion
}
