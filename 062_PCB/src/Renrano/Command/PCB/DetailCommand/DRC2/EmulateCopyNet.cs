/*
 * Builds net-name emulation records for pads, vias, routes, lines, arcs and conditions whose nets
 * are being merged or copied. Emulate gathers the temp objects, with each footprint replaced by
 * its inner objects, and adds the taper objects. It picks the candidates by item type and net
 * state and groups them by shared net name. OptimizeDummyNetCommand splits each group into
 * clusters, and each cluster member is recorded with that cluster's net name. Pad stacks with
 * empty nets also get a generated dummy net in a second list. Records build up across calls until
 * Dispose disposes every one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;

namespace Renrano.Command.PCB.DetailCommand.DRC2
{
    public class EmulateCopyNet : IDisposable
    {
        private IPCBDataCore window;
        private List<EmulateSetNetName> emulateSetNetNames;
        private List<EmulateSetNetName> emulateSetUpperLayerNames;

        public EmulateCopyNet(IPCBDataCore window)
        {
            this.window = window;
            emulateSetNetNames = new();
            emulateSetUpperLayerNames = new();
        }

        public void Emulate()
        {
            // EditNull also records dummy nets for empty-net pad stacks as a side effect, so it
            // must run before the records are read or disposed.
            var objects = EditNull(window.TempDataManager.Objects.Objects).Concat(window.TempDataManager.TaperObjects.Values);
            // The merge mode is decided only from objects that already carry a net name. Both
            // later filters and the clustering depend on it.
            bool isOldNetMerge = OptimizeDummyNetCommand.IsOldNetMerge(window, objects.Where(p => !p.SharedNetName.IsEmpty()));

            var emulateObjects = objects.Where(p => IsEmulateObject(p, isOldNetMerge));

            // In the new mode only dummy or empty nets pass IsEmulateObject, so every group here
            // belongs to such a net.
            var netNameGroup = emulateObjects.GroupBy(p => p.SharedNetName).ToDictionary(p => p.Key, p => p.AsEnumerable());
            foreach (var netNameValues in netNameGroup)
            {
                // Each cluster pairs a net name with the original objects, not clones. That name
                // is what gets recorded.
                foreach (var (field, outerValues) in GetClusters(netNameValues.Key, netNameValues.Value, isOldNetMerge))
                {
                    SetClusters(netNameValues.Key, field, outerValues, isOldNetMerge);
                }
            }
        }

        private IEnumerable<(string, IEnumerable<AbstractData>)> GetClusters(string netName, IEnumerable<AbstractData> datas, bool isOldNetMerge)
        {
            // This map by ID lets clusters computed on clones be traced back to the original
            // objects. ToDictionary throws if two objects share an ID.
            var dictionary = datas.ToDictionary(p => p.ID);
            // Select is lazy, so the clones are created only when OptimizeDummyNetCommand
            // enumerates them.
            var cloneDatas = datas.Select(p => p.Clone(false));

            if (isOldNetMerge)
            {
                return OptimizeDummyNetCommand.GetOldNetMergeNet(window, netName, cloneDatas)
                    .Select(p => (p.Item1, p.Item2.Select(startDraw => dictionary.At(startDraw.ID))));
            }
            else
            {
                return OptimizeDummyNetCommand.GetCopyNet(window, netName, cloneDatas)
                    .Select(p => (p.Item1, p.Item2.Select(startDraw => dictionary.At(startDraw.ID))));
            }

        }

        private void SetClusters(string netName, string copiedNetName, IEnumerable<AbstractData> outerValues, bool isOldNetMerge)
        {
            // Old mode uses its own exclusion rule, so this filtered sequence is only used in the
            // new mode.
            var values = outerValues.Where(p => !OptimizeDummyNetCommand.IsExcludeNetMergeObject(p));

            foreach (AbstractData startDraw in isOldNetMerge ?
                outerValues.Where(p => !OptimizeDummyNetCommand.IsExcludeNetMergeObjectForOldNetMerge(p)) : values)
            {
                // In old mode every non-excluded member is recorded. In the new mode only members
                // whose current net is dummy or empty are recorded.
                if (isOldNetMerge || startDraw.SharedNetName.IsDummyNetOrEmptyNet())
                {
                    emulateSetNetNames.Add(new EmulateSetNetName(startDraw, copiedNetName));
                }
            }
        }

        /// <summary>
        /// Expands footprints only one level: inner objects are yielded as they are, even if they
        /// are footprints themselves.
        /// </summary>
        private IEnumerable<AbstractData> GetAllObjects(IEnumerable<AbstractData> abstractDatas)
        {
            foreach (AbstractData data in abstractDatas)
            {
                if (data is FootPrint footPrint)
                {
                    foreach (AbstractData innerData in footPrint.SharedInnerObjects.Objects)
                    {
                        yield return innerData;
                    }
                }
                else
                {
                    yield return data;
                }
            }
        }

        private IEnumerable<AbstractData> EditNull(IEnumerable<AbstractData> datas)
        {
            AbstractData[] abstractDatas = GetAllObjects(datas).ToArray();
            // Holds only the names generated in this call, so each empty-net pad stack gets a name
            // different from the earlier ones.
            HashSet<string> sets = new();
            foreach (AbstractData abstractData in abstractDatas)
            {
                if (abstractData is PadStack && abstractData.SharedNetName.IsEmpty())
                {
                    string dummyNet = StringConverter.Instance.GetDummyNet(sets, 100000);
                    sets.Add(dummyNet);

                    emulateSetUpperLayerNames.Add(new EmulateSetNetName(abstractData, dummyNet));
                }
            }

            return abstractDatas;
        }

        /// <summary>
        /// Accepts only the listed item types. Old mode takes all of them, while the new mode takes
        /// them only when their net is dummy or empty.
        /// </summary>
        private bool IsEmulateObject(AbstractData data, bool isOldNetMerge)
        {
            switch (data.ItemTypeBit)
            {
                case PCBItemType.BitType.Pad:
                case PCBItemType.BitType.PadStack:
                case PCBItemType.BitType.Via:
                case PCBItemType.BitType.ViaPostProcess:
                case PCBItemType.BitType.Route:
                case PCBItemType.BitType.RoutePostProcess:
                case PCBItemType.BitType.Line:
                case PCBItemType.BitType.Arc:
                case PCBItemType.BitType.Condition:
                    if (isOldNetMerge)
                    {
                        return true;
                    }
                    else if (data.SharedNetName.IsDummyNetOrEmptyNet())
                    {
                        return true;
                    }
                    break;
            }

            return false;
        }

        /// <summary>
        /// The copy-net records are disposed first, then the pad stack dummy-net records.
        /// </summary>
        public void Dispose()
        {
            foreach (EmulateSetNetName netName in emulateSetNetNames)
            {
                netName.Dispose();
            }

            foreach (EmulateSetNetName netName in emulateSetUpperLayerNames)
            {
                netName.Dispose();
            }
        }
    }
}
