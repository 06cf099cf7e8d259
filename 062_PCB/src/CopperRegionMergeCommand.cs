/*
 * Merges overlapping copper-like regions from the current selection into new regions.
 * NetGroupCollection reads the selection, stops at a mix of item types or static flags, and groups
 * the regions by layer and then by net. CreateVoidSet uses the ClearanceItem overlap test to pick,
 * for each layer, the items to join. CreateVoid unites their outlines into one or more clones of a
 * sample region. ExecuteMerge then deletes the originals and inserts the clones inside one
 * multi-entry command section, and finally reselects and refreshes.
 */
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility.Collection;
using Renrano.Utility.Command;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Type;
using Renrano.Utility.Const;
using PourToCopperCommand = Renrano.Data.PCB.PourToCopperCommand;

internal sealed class CopperRegionMergeCommand : OperationCommand
{
    /// <summary>
    /// Two items overlap only by the rule in ClearanceItem.Overlaps.
    /// </summary>
    private bool IsOverlapped(ClearanceItem p, ClearanceItem x)
    {
        return p.Overlaps(x);
    }

    /// <summary>
    /// Only the form with no parameters merges; any other parameter count does nothing and returns
    /// None.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                {
                    return ExecuteMerge(window, mgr);
                }
        }
        return OperationResult.None;
    }

    /// <summary>
    /// With no parameters, hands off to the registered MergeCopper command and reports it as
    /// handled; any other count returns false.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                {
                    window.CommandManager.Commands.MergeCopper.Exucecute();
                    return true;
                }
        }
        return false;
    }

    public OperationResult ExecuteMerge(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        var manager = new NetGroupCollection(window);
        // A mixed selection stops the merge with a warning before anything is changed.
        if (manager.HasConflict())
        {
            Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(LanguageMessages.Message.SelectedObjectsMixed), MessageDialog_CaptionType.Warning);
            return OperationResult.None;
        }

        // At least two regions must have been collected; for example, a single selected copper
        // gives a count of 1 and is rejected with an error.
        var tempInt = manager.ProcessedCount();
        var tempInt2 = 1;
        if (tempInt <= tempInt2)
        {

            Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(LanguageMessages.Message.MergeTargetNotEnough), MessageDialog_CaptionType.Error);
            return OperationResult.None;
        }

        // allClear gathers the IDs of every region consumed by a merge, and newVoid pairs each
        // merged region with the parent ID it is created under.
        var allClear = new HashSet<int>();
        var newVoid = new List<(int targetIndex, AbstractVoid pasteData)>();
        // Each clearSet is turned into an array once, so the item read first here is also the
        // sample that CreateVoid clones, and the parent ID matches that sample.
        foreach (var clearSet in CreateVoidSet(manager).Select(o => o.ToArray()))
        {
            // The set holds at least two items, so FirstOrDefault never gives null here; a region
            // with no parent is given the index -1.
            var type1 = clearSet.FirstOrDefault().GetVoid();
            var arrayIndex = type1.ParentData?.ID ?? -1;
            newVoid.AddRange(CreateVoid(clearSet).Select(o => (arrayIndex, o)));
            allClear.AddRange(clearSet.Select(o => o.GetVoid().ID));
        }

        // Originals are deleted before the merged regions are created, both inside the same
        // command section. If no layer had overlapping items, both lists are empty and only the
        // reselect and refresh happen.
        using (AbstractVoid.GeometriesCaches.Instance.CreateSection_Cache())
        {
            using (window.CreateSection_SheetMultiEntryCommand())
            {
                //DeleteObjects
                DeleteObjects(window, allClear);

                //CreateObjects
                CreateObjects(window, newVoid);
            }
        }

        window.CommandManager.Commands.Select.Exucecute();
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.None;
    }

    private void DeleteObjects(IPCBDataCore window, IEnumerable<int> indexes)
    {
        ((IPCBCommandsExpansion)window.CommandManager.Commands).DeleteObjects.Exucecute(false, false, indexes.ToArray());
    }

    /// <summary>
    /// Each merged region goes through FixObject, which returns its new index in the object list;
    /// progress advances by one step per region.
    /// </summary>
    private void CreateObjects(IPCBDataCore window, List<(int targetIndex, AbstractVoid pasteData)> newVoid)
    {
        using (var navigator = ProgressNavigator.CreateNavigator((string)null))
        {
            using (var subNavigator = navigator.CreateSubNavigator(1d, newVoid.Count))
            {
                var fix = FixTempObjectsCommand.Instance;
                var view = window.DataManager.Objects;
                foreach (var v in newVoid)
                {
                    var targetIndex = v.targetIndex;
                    var nvoid = v.pasteData;
                    using (subNavigator.IncStepCreateSubNavigator(1))
                    {
                        var fixIndex = fix.FixObject(window, targetIndex, nvoid);
                        // Only objects that are AbstractCopper at the returned index get a
                        // clearance recalculation.
                        if (view[fixIndex] is AbstractCopper)
                        {
                            window.CommandManager.Commands.CalcClearance.Exucecute(fixIndex);
                        }
                    }
                }
            }
        }
    }


    /// <summary>
    /// The switch has no cases, so every call returns Sleep.
    /// </summary>
    public sealed override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        { }
        return CommandEntryType.Sleep;
    }

 
    public override string ToString()
    {
        return @"MergeVoid";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;

    /// <summary>
    /// The constructor does all of the grouping, so HasConflict and ProcessedCount are final once
    /// the object is built.
    /// </summary>
    private class NetGroupCollection : IEnumerable<NetGroup2>
    {
        private IPCBDataCore window;
        private Dictionary<LayerKey, NetGroup2> resultDic;
        private bool reslut;
        private int resultCount;
        public bool HasConflict() => reslut;
        public int ProcessedCount() => resultCount;
        public NetGroupCollection(IPCBDataCore window)
        {
            this.window = window;
            resultDic = new Dictionary<LayerKey, NetGroup2>();
            CreateResult();
        }

        /// <summary>
        /// Acts as a first filter on item type; CreateResult then drops any matched object that is
        /// not an AbstractVoid.
        /// </summary>
        bool Filter(AbstractData p)
        {
            switch (p.ItemTypeBit)
            {
                case PCBItemType.BitType.Copper:
                case PCBItemType.BitType.Void:
                case PCBItemType.BitType.OutlineVoid:
                case PCBItemType.BitType.DesignArea:
                case PCBItemType.BitType.CreepageDistanceArea:
                case PCBItemType.BitType.Keepout:
                case PCBItemType.BitType.PlaneLayer:
                case PCBItemType.BitType.Cutout:
                    return true;
            }
            return false;
        }

        IEnumerable<AbstractData> GetData() => window.TempDataManager.SelectedObjects.Objects.Where(Filter);
        /// <summary>
        /// Every region must share the item type and static flag of the one before it. On the first
        /// mismatch the conflict flag is set and the loop stops, so resultCount and the groups stay
        /// partly filled; ExecuteMerge checks the flag first and does not use them.
        /// </summary>
        void CreateResult()
        {
            resultCount = 0;
            ItemTypeKey lastKey = null;
            foreach (var data in GetData())
            {
                var p = data as AbstractVoid;
                if (p == null) continue;

                var itemKey = new ItemTypeKey(p);
                if (lastKey != null && !lastKey.Equals(itemKey))
                {
                    reslut = true;
                    return;
                }
                lastKey = itemKey;

                // Regions are grouped by their shared layer and layer type, and resultCount counts
                // every region added over all layers.
                var key = new LayerKey(p);
                if (!resultDic.ContainsKey(key)) resultDic[key] = new NetGroup2();
                resultDic[key].AddVoid(p);
                resultCount++;
            }
        }


        public IEnumerator<NetGroup2> GetEnumerator()
        {
            return resultDic.Values.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Equality and hashing use only the formatted layer string, so two regions on the same
        /// layer with the same layer type fall into one group.
        /// </summary>
        internal class LayerKey
        {
            string key;
            public LayerKey(AbstractVoid vData)
            {
                key = string.Format(StringTable.GetString(60989), vData.SharedLayer, vData.SharedLayerType);
            }

            public override int GetHashCode()
            {
                return key.GetHashCode();
            }

            public override bool Equals(object obj)
            {
                if (!(obj is LayerKey vset)) return false;
                if (vset.key != key) return false;
                return true;
            }
        }

        /// <summary>
        /// Combines the item type with the static flag, so two regions of the same type but
        /// different static flags still count as a conflict.
        /// </summary>
        internal class ItemTypeKey
        {
            string key;
            public ItemTypeKey(AbstractVoid vData)
            {
                key = $@"{vData.ItemType}_{vData.SharedIsStatic}";
            }

            public override int GetHashCode()
            {
                return key.GetHashCode();
            }

            public override bool Equals(object obj)
            {
                if (!(obj is ItemTypeKey vset)) return false;
                if (vset.key != key) return false;
                return true;
            }


        }
    }

    /// <summary>
    /// Reads each region's clearance outline and its clearance outline set including cutouts once
    /// at construction, and keeps them for the overlap tests and the merge.
    /// </summary>
    private class ClearanceItem
    {
        AbstractVoid abstractVoid;
        Vectors clearVectors;
        VectorsSet clearVectorsSet;
        ClearanceSource[] sources;

        public AbstractVoid GetVoid() => abstractVoid;
        public Vectors GetVectors() => clearVectors;
        public VectorsSet GetVectorsSet() => clearVectorsSet;
        public ClearanceSource[] GetSources() => sources;

        public ClearanceItem(AbstractVoid data, IEnumerable<ClearanceSource> sources)
        {
            this.abstractVoid = data;
            this.clearVectors = data.GetClearanceVectors();
            this.clearVectorsSet = data.GetClearanceVectorsSetIncludingCutouts(0L);
            this.sources = sources.ToArray();
        }

        /// <summary>
        /// When the outlines cross, they overlap only if the hits give more than one distinct
        /// point; hits that collapse to a single point count as no overlap. When GetHit finds no
        /// crossing, GetHitOrContainsAny decides, which also covers one outline lying inside the
        /// other.
        /// </summary>
        public bool Overlaps(ClearanceItem other)
        {
            var hits = GetVectors().GetHit(other.GetVectors());
            if (hits != null)
            {
                return new HashSet<PointL>(hits).Count > 1;
            }
            return GetVectors().GetHitOrContainsAny(other.GetVectors(), (RectangleLClass)null) != null;
        }
    }

    /// <summary>
    /// Holds a cutout and its clearance outline on the cutout's own layer.
    /// </summary>
    private class ClearanceSource
    {
        AbstractData abstractData;
        Vectors clearVectors;

        public AbstractData GetData() => abstractData;
        public Vectors GetVectors() => clearVectors;
        public ClearanceSource(AbstractData data)
        {
            this.abstractData = data;
            this.clearVectors = data.GetClearanceVectors(data.SharedLayer);
        }
    }

    /// <summary>
    /// Holds the regions of a single layer: one list for each real net, plus a default list for
    /// regions with no net or a dummy net.
    /// </summary>
    private class NetGroup2
    {
        private Dictionary<NetKey, ClearanceItemList> voidSet;
        private ClearanceItemList nonNet_VoidSets;

        public ClearanceItemList GetDefaultList() => nonNet_VoidSets;
        public IEnumerable<ClearanceItemList> GetLists() => voidSet.Values;

        public NetGroup2()
        {
            voidSet = new Dictionary<NetKey, ClearanceItemList>();
            nonNet_VoidSets = new ClearanceItemList();
        }
        public void AddVoid(AbstractVoid set)
        {
            var voidNet = new NetKey(set);


            ClearanceItemList nDic = null;
            if (voidNet.IsEmptyNet())
            {
                nDic = GetDefaultList();
            }
            else
            {
                if (!voidSet.ContainsKey(voidNet)) voidSet[voidNet] = new ClearanceItemList();
                nDic = voidSet[voidNet];
            }

            // A region with no inner objects gets an empty source array instead of null.
            var sources = new ClearanceSource[0];
            if (set.SharedInnerObjects != null)
            {
                sources = set.SharedInnerObjects.Cutouts.Select(o => new ClearanceSource(o)).ToArray();
            }
            nDic.Add(new ClearanceItem(set, sources));
        }

        /// <summary>
        /// Equality and hashing use only the net name; dummy and empty nets are all turned into the
        /// empty key, so they compare equal to one another.
        /// </summary>
        public class NetKey
        {
            string key;
            public NetKey()
            {
                key = string.Empty;
                IsEmpty = true;
            }

            public NetKey(AbstractVoid vData)
            {
                key = vData.SharedNetName;
                if (key.IsDummyNetOrEmptyNet())
                {
                    key = string.Empty;
                    IsEmpty = true;
                }
            }

            public override int GetHashCode()
            {
                return key.GetHashCode();
            }

            public override bool Equals(object obj)
            {
                if (!(obj is NetKey vset)) return false;
                if (vset.key != key) return false;
                return true;
            }

            readonly bool IsEmpty;
            public bool IsEmptyNet() => IsEmpty;

            public static NetKey EmptyKey = new NetKey();
        }
        public class ClearanceItemList : List<ClearanceItem>
        {
            public ClearanceItemList() { }
        }
    }

    /// <summary>
    /// Merges the set into one or more regions. If the united outline breaks apart into separate
    /// pieces, each piece becomes its own clone of the sample.
    /// </summary>
    private List<AbstractVoid> CreateVoid(IEnumerable<ClearanceItem> p)
    {
        var pArray = p.ToArray();
        var abstractVoid = pArray.FirstOrDefault().GetVoid();
        //先頭はサンプル

        var vectorss = pArray.Select<ClearanceItem, IVectors>(o => o.GetVectorsSet()).ToList();

        var voidList = new List<AbstractVoid>();

        // In each merged piece, Type1 gives the outer outline and each Vectors in Type2 becomes a
        // Cutout on the sample's layer.
        foreach (var lPoint in Vectors.CreateVectorsSets(PourToCopperCommand.Instance.MergeVectors(vectorss, false)))
        {
            // Cloning the sample keeps its net, layer and other properties. Both loops below run
            // only once and exit through break.
            AbstractVoid copyVoid = abstractVoid.Clone(true) as AbstractVoid;
            while (true)
            {
                copyVoid.PathVertexes = new RaiseEventList<AbstractPathVertex>(lPoint.Type1.ToPathVertex(true));
                var innerObjects = copyVoid.SharedInnerObjects;
                // Cutouts are rebuilt only when the clone has an inner-object collection; the old
                // ones are cleared first so the result holds only the holes of the merged shape.
                while (innerObjects != null)
                {
                    copyVoid.SharedInnerObjects.Clear();
                    foreach (Vectors vFin in lPoint.Type2)
                    {
                        Cutout cutOut = new Cutout()
                        {
                            SharedLayer = abstractVoid.SharedLayer,
                            SharedPathVertexes = new RaiseEventList<AbstractPathVertex>(vFin.ToPathVertex(true)),
                        };
                        copyVoid.SharedInnerObjects.Add(cutOut);
                    }
                    break;
                }

                // A dynamic copper clone takes the pad assignment from the sample.
                switch (copyVoid)
                {
                    case DynamicCopper dc:
                        {
                            if (abstractVoid is DynamicCopper insDc)
                            {
                                dc.AssingPad = insDc.AssingPad;
                            }
                            break;
                        }
                }

                break;
            }

            voidList.Add(copyVoid);
        }

        return voidList;
    }

    /// <summary>
    /// For each layer, yields the items that take part in a merge. Members of a net list are paired
    /// with each other and with the no-net regions. No-net regions are paired among themselves only
    /// when no net list on that layer produced an overlap. Items that overlap nothing are left out
    /// and stay unchanged.
    /// </summary>
    private IEnumerable<IEnumerable<ClearanceItem>> CreateVoidSet(NetGroupCollection p)
    {
        foreach (var recNet in p)
        {
            var result = new HashSet<ClearanceItem>();
            foreach (var clearCluster in recNet.GetLists())
            {
                // An empty net list is skipped so that the count check below does not end the
                // search early.
                if (!clearCluster.Any()) continue;
                for (int i = 0; i < clearCluster.Count; i++)
                {
                    var o = clearCluster[i];
                    for (int j = i + 1; j < clearCluster.Count; j++)
                    {
                        var k = clearCluster[j];
                        if (!IsOverlapped(o, k)) continue;
                        result.Add(o);
                        result.Add(k);
                    }


                    // A no-net region that overlaps a net member joins that net's merge set.
                    foreach (var o2 in recNet.GetDefaultList())
                    {
                        if (!IsOverlapped(o, o2)) continue;
                        result.Add(o);
                        result.Add(o2);
                    }


                }

                // Every overlap adds two distinct items, so any hit gives at least 2; once one net
                // list has a hit, the remaining net lists on this layer are not examined.
                if (result.Count >= 2) break;
            }

            if (!result.Any())
            {
                var defaultArray = recNet.GetDefaultList();
                if (!defaultArray.Any()) continue;
                for (int i = 0; i < defaultArray.Count; i++)
                {
                    var o = defaultArray[i];
                    for (int j = i + 1; j < defaultArray.Count; j++)
                    {
                        var k = defaultArray[j];
                        if (!IsOverlapped(o, k)) continue;
                        result.Add(o);
                        result.Add(k);
                    }
                }
                // A layer with no overlapping pair at all yields nothing.
                if (result.Count < 2) continue;
            }

            yield return result;
        }
    }
}
