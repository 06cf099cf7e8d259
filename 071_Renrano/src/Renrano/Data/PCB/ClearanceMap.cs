/*
 * Keeps three spatial indexes of board objects and answers clearance queries by returning the
 * objects whose areas lie near a given object. The three indexes cover electric and board-level
 * items, taper (Taps) objects, and restricted and room areas. Each index is a ClearanceTree built
 * from the data manager's collections, and SubInnerData flattens those collections through a
 * per-tree type filter. The map follows the edit history: a commit runs Recalc, which either
 * patches the trees from the current episode or rebuilds them, while undo and redo remove the
 * affected objects before the step and re-add them after it. Most queries return nothing until
 * Recalc has built the trees; the via-stack lookup is the exception, since it builds the electric
 * tree itself.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Core;
using Renrano.Type;
using Renrano.Utility.Builder;

namespace Renrano.Data.PCB
{
    public class ClearanceMap
    {
        private IPCBDataCoreInfo _parent;

        /// <summary>
        /// Each tree holds only what its filter accepts: SearchableElectric for the electric tree,
        /// SearchableTaper for the taper tree and SearchableRestrictedArea for the restricted tree.
        /// The undo and redo handlers route objects by the same ItemTypeBit split.
        /// </summary>
        private ClearanceTree _electricTree,
            _taperTree,
            _restrictedAreaTree;

        /// <summary>
        /// Without a History no handlers are attached, so the trees change only when Recalc is
        /// called directly. Each event's delegate type selects which overload of
        /// _parent_History_ResetClearance is attached: the EventArgs overload recalculates, and the
        /// bool overload removes the objects of the episode about to be redone.
        /// </summary>
        public ClearanceMap(IPCBDataCoreInfo parent)
        {
            _parent = parent;
            if (_parent.History != null)
            {
                _parent.History.CommitedEvent += _parent_History_ResetClearance;
                _parent.History.BeforeUndo += Parent_History_BeforeUndo;
                _parent.History.Undoed += Parent_History_Undoed;
                _parent.History.BeforeRedo += _parent_History_ResetClearance;
                _parent.History.Redoed += Parent_History_Redoed;
            }
        }

        #region パブリック関数

        /// <summary>
        /// Collects electric, taper and restricted-area objects near obj. Electric and restricted
        /// hits that share obj's parent ID are dropped, while taper hits are added without that
        /// check. The search rectangle is obj's shape area passed through ToMargin with the negated
        /// maximum clearance from the design rules, then clipped to the electric tree's bounds. As
        /// a result, a missing or empty electric tree gives an empty result even when the other
        /// trees hold objects.
        /// </summary>
        public IEnumerable<AbstractData> GetObjectsWithinTheSameAreaExcludeSameParent(AbstractData obj, bool includeFootPrint, int layer)
        {
            var list = new List<AbstractData>();
            if (_electricTree == null || _electricTree.GetTreeArea().IsEmpty) return list;
            var margin = _parent.Environment.DesignRule.GetMaximumClearance(obj);
            var area = obj.GetArea(AbstractData.AreaStates.Shape).ToMargin(-margin).ToTrim((RectangleLClass)_electricTree.GetTreeArea());
            if (area.IsEmpty) return list;
            var olen = obj.GetLayerLength();
            foreach (var dat in GetObjectsInArea(area, olen, layer, includeFootPrint))
            {
                // A hit is dropped only when both parents are non-null and their IDs match; an
                // object without a parent, or an obj without one, always keeps the hit.
                if (dat.ParentData == null || obj.ParentData == null || dat.ParentData.ID != obj.ParentData.ID)
                    list.Add(dat);
            }
            foreach (var dat in GetObjectsInArea(area, olen, layer))
            {
                list.Add(dat);
            }
            foreach (var dat in GetObjectsInAreaWithEachMaxClearance(area, olen, layer, obj))
            {
                if (dat.ParentData == null || obj.ParentData == null || dat.ParentData.ID != obj.ParentData.ID)
                    list.Add(dat);
            }
            return list;
        }

        /// <summary>
        /// Same search as the excluding variant but without the parent filter and without the
        /// electric-tree guard. The area is not clipped here; each private query checks its own
        /// tree and clips to that tree's bounds instead.
        /// </summary>
        public IEnumerable<AbstractData> GetObjectsWithinTheSameArea(AbstractData obj, bool includeFootPrint, int layer)
        {
            var list = new List<AbstractData>();
            var margin = _parent.Environment.DesignRule.GetMaximumClearance(obj);
            var area = obj.GetArea(AbstractData.AreaStates.Shape).ToMargin(-margin);
            if (area.IsEmpty) return list;
            var olen = obj.GetLayerLength();
            foreach (var dat in GetObjectsInArea(area, olen, layer, includeFootPrint)) list.Add(dat);
            foreach (var dat in GetObjectsInArea(area, olen, layer)) list.Add(dat);
            foreach (var dat in GetObjectsInAreaWithEachMaxClearance(area, olen, layer, obj)) list.Add(dat);
            return list;
        }

        /// <summary>
        /// Like GetObjectsWithinTheSameArea but without the restricted-area tree, so only electric
        /// and taper hits are returned.
        /// </summary>
        public IEnumerable<AbstractData> GetNetObjectsWithinTheSameArea(AbstractData obj, bool includeFootPrint, int layer)
        {
            var list = new List<AbstractData>();
            var margin = _parent.Environment.DesignRule.GetMaximumClearance(obj);
            var area = obj.GetArea(AbstractData.AreaStates.Shape).ToMargin(-margin);
            if (area.IsEmpty) return list;
            var olen = obj.GetLayerLength();
            foreach (var dat in GetObjectsInArea(area, olen, layer, includeFootPrint)) list.Add(dat);
            foreach (var dat in GetObjectsInArea(area, olen, layer)) list.Add(dat);
            return list;
        }

        /// <summary>
        /// Builds the electric tree on demand if it is missing, so this query works before the
        /// first Recalc. Because the method is an iterator, that build happens when enumeration
        /// starts, not at the call. It queries with obj's plain area, with no clearance margin and
        /// no clipping, and yields only hits that resolve to ViaStack in the main object table.
        /// </summary>
        public IEnumerable<ViaStack> GetViaStackWithinTheSameArea(AbstractData obj)
        {
            if (_electricTree == null) _electricTree = new ClearanceTree(_parent, _parent.DataManager.Objects.Objects, SearchableElectric);
            foreach (var st in _electricTree.GetHitObjectIds(obj.GetArea()))
            {
                var dr = _parent.DataManager.Objects[st] as ViaStack;
                if (dr == null) continue;
                yield return dr;
            }
        }

        /// <summary>
        /// Returns assembly areas near obj from the electric tree whose layer length lies In obj's
        /// shared layer. The electric query helper skips assembly areas, so this method is the
        /// route to them.
        /// </summary>
        public IEnumerable<AbstractData> GetAssemblyArea(AbstractData obj)
        {
            var list = new List<AbstractData>();
            if (_electricTree == null || _electricTree.GetTreeArea().IsEmpty) return list;
            var margin = _parent.Environment.DesignRule.GetMaximumClearance(obj);
            var area = obj.GetArea(AbstractData.AreaStates.Shape).ToMargin(-margin);
            if (area.IsEmpty) return list;
            foreach (var id in _electricTree.GetHitObjectIdsTrimmed(area))
            {
                var dat = _parent.DataManager.Objects[id];
                if (dat != null && dat.ItemTypeBit == PCBItemType.BitType.AssemblyArea && dat.GetLayerLength().In(obj.SharedLayer))
                {
                    list.Add(dat);
                }
            }
            return list;
        }

        /// <summary>
        /// Reads the restricted-area tree and keeps only component-restricted and height-limit
        /// areas on obj's shared layer. Route-restricted areas and room rectangles are skipped even
        /// though that tree holds them.
        /// </summary>
        public IEnumerable<AbstractData> GetComponentAndHeightLimitArea(AbstractData obj)
        {
            var list = new List<AbstractData>();
            if (_restrictedAreaTree == null || _restrictedAreaTree.GetTreeArea().IsEmpty) return list;
            var margin = _parent.Environment.DesignRule.GetMaximumClearance(obj);
            var area = obj.GetArea(AbstractData.AreaStates.Shape).ToMargin(-margin);
            if (area.IsEmpty) return list;
            foreach (var id in _restrictedAreaTree.GetHitObjectIdsTrimmed(area))
            {
                var dat = _parent.DataManager.Objects[id];
                if (dat == null) continue;
                if (dat.ItemTypeBit == PCBItemType.BitType.ComponentRestrictedArea || dat.ItemTypeBit == PCBItemType.BitType.HeightLimitArea)
                {
                    if (dat.GetLayerLength().In(obj.SharedLayer))
                    {
                        list.Add(dat);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Keeps any BaseRestrictedArea hit on obj's shared layer. Unlike the restricted hits in
        /// the area queries, there is no per-type filter and no IsTarget check.
        /// </summary>
        public IEnumerable<AbstractData> GetRestrictedArea(AbstractData obj)
        {
            var list = new List<AbstractData>();
            if (_restrictedAreaTree == null || _restrictedAreaTree.GetTreeArea().IsEmpty) return list;
            var margin = _parent.Environment.DesignRule.GetMaximumClearance(obj);
            var area = obj.GetArea(AbstractData.AreaStates.Shape).ToMargin(-margin);
            if (area.IsEmpty) return list;
            foreach (var id in _restrictedAreaTree.GetHitObjectIdsTrimmed(area))
            {
                var dat = _parent.DataManager.Objects[id];
                if (dat != null && dat is BaseRestrictedArea && dat.GetLayerLength().In(obj.SharedLayer))
                {
                    list.Add(dat);
                }
            }
            return list;
        }

        #endregion

        #region プライベート関数

        /// <summary>
        /// Commit handler: every commit patches or rebuilds the trees through Recalc.
        /// </summary>
        private void _parent_History_ResetClearance(object sender, EventArgs e)
        {
            Recalc();
        }

        /// <summary>
        /// Before a redo, the episode about to be reapplied is NextEpisode. The IDs in its
        /// BeforeObjs resolve to the live objects the redo will replace, and those are removed
        /// while the trees still index their current state.
        /// </summary>
        private void _parent_History_ResetClearance(object sender, bool e)
        {
            var ep = _parent.History.NextEpisode;
            ChangePreProc(ep.BeforeObjs);
        }
        /// <summary>
        /// After the redo that episode has become PrevEpisode, so the IDs in its AfterObjs now
        /// resolve to the redone objects, which are added back.
        /// </summary>
        private void Parent_History_Redoed(object sender, bool e)
        {
            var ep = _parent.History.PrevEpisode;
            ChangePostProc(ep.AfterObjs);
        }
        /// <summary>
        /// Before an undo, the episode to be reverted is PrevEpisode, and the live objects matching
        /// its AfterObjs are taken out of the trees.
        /// </summary>
        private void Parent_History_BeforeUndo(object sender, bool e)
        {
            var ep = _parent.History.PrevEpisode;
            ChangePreProc(ep.AfterObjs);
        }
        /// <summary>
        /// After the undo the same episode is NextEpisode, and the objects matching its BeforeObjs
        /// are the restored ones to index.
        /// </summary>
        private void Parent_History_Undoed(object sender, bool e)
        {
            var ep = _parent.History.NextEpisode;
            ChangePostProc(ep.BeforeObjs);
        }

        /// <summary>
        /// Removes the current versions of the given objects, and all their searchable inner
        /// objects, from the trees. Each entry is resolved by ID through
        /// ConvertObjectToAbstractData rather than used as given, so the removed entry is the
        /// instance the data manager holds now; an ID missing there yields nothing. The trees must
        /// already exist, since they are dereferenced without a check.
        /// </summary>
        private void ChangePreProc(IEnumerable<object> objs)
        {
            // IDs already handled are skipped, so an object reached twice, for example as an inner
            // object of two episode entries, is processed once.
            var di = new HashSet<int>();
            foreach (var dat in objs)
            {
                if (!(dat is AbstractData ad)) continue;
                foreach (var obj in SubInnerData(ConvertObjectToAbstractData(ad.ID, ad.ItemTypeBit)))
                {
                    if (!di.Contains(obj.ID))
                    {
                        di.Add(obj.ID);
                        // Routing follows the inner object's own type, the same split
                        // ClearanceChangeSets and the tree filters use, so each object leaves the
                        // tree that indexed it.
                        switch (obj.ItemTypeBit)
                        {
                            case PCBItemType.BitType.Taps:
                                _taperTree.RemoveObject(obj);
                                break;
                            case PCBItemType.BitType.RouteRestrictedArea:
                            case PCBItemType.BitType.ComponentRestrictedArea:
                            case PCBItemType.BitType.HeightLimitArea:
                            case PCBItemType.BitType.RoomRectangle:
                                _restrictedAreaTree.RemoveObject(obj);
                                break;
                            default:
                                _electricTree.RemoveObject(obj);
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of ChangePreProc that runs after undo or redo, with the same ID lookup and dedup
        /// but adding objects to their trees. Lookups now see the post-step data, so the added
        /// instances carry the restored geometry.
        /// </summary>
        private void ChangePostProc(IEnumerable<object> objs)
        {
            var di = new HashSet<int>();
            foreach (var dat in objs)
            {
                if (!(dat is AbstractData ad)) continue;
                foreach (var obj in SubInnerData(ConvertObjectToAbstractData(ad.ID, ad.ItemTypeBit)))
                {
                    if (!di.Contains(obj.ID))
                    {
                        di.Add(obj.ID);
                        switch (obj.ItemTypeBit)
                        {
                            case PCBItemType.BitType.Taps:
                                _taperTree.AddObject(obj);
                                break;
                            case PCBItemType.BitType.RouteRestrictedArea:
                            case PCBItemType.BitType.ComponentRestrictedArea:
                            case PCBItemType.BitType.HeightLimitArea:
                            case PCBItemType.BitType.RoomRectangle:
                                _restrictedAreaTree.AddObject(obj);
                                break;
                            default:
                                _electricTree.AddObject(obj);
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Taps live in the separate TaperObjects collection and are looked up there; every other
        /// type comes from the main object table.
        /// </summary>
        private AbstractData ConvertObjectToAbstractData(int id, PCBItemType.BitType type)
        {
            switch (type)
            {
                case PCBItemType.BitType.Taps:
                    return _parent.DataManager.TaperObjects.GetObejct(id);
                default:
                    return _parent.DataManager.Objects[id];
            }
        }

        /// <summary>
        /// Filter used when flattening objects for change routing, accepting the union of the three
        /// tree filters so any type some tree can hold passes through. Drawing primitives, copper
        /// and pours count only on Electric or Board shared layers. Unlisted types that are not
        /// pads, dimensions or drills break into an attached debugger and are then treated as not
        /// searchable.
        /// </summary>
        private static bool SearchableFromClearance(AbstractData obj)
        {
            switch (obj.ItemTypeBit)
            {
                case PCBItemType.BitType.Pad:
                case PCBItemType.BitType.Pads:
                case PCBItemType.BitType.Route:
                case PCBItemType.BitType.ArcRoute:
                case PCBItemType.BitType.FootPrint:
                case PCBItemType.BitType.ViaStack:
                case PCBItemType.BitType.TestPad:
                case PCBItemType.BitType.SMT:
                case PCBItemType.BitType.Taps:
                case PCBItemType.BitType.BoardOutline:
                case PCBItemType.BitType.ComponentOutline:
                case PCBItemType.BitType.AssemblyArea:
                case PCBItemType.BitType.RouteRestrictedArea:
                case PCBItemType.BitType.RoomRectangle:
                case PCBItemType.BitType.ComponentRestrictedArea:
                case PCBItemType.BitType.HeightLimitArea:
                case PCBItemType.BitType.ConnectItemGroup:
                    return true;
                case PCBItemType.BitType.Line:
                case PCBItemType.BitType.Arc:
                case PCBItemType.BitType.Circle:
                case PCBItemType.BitType.Rectangle:
                case PCBItemType.BitType.Text:
                case PCBItemType.BitType.Copper:
                case PCBItemType.BitType.Pours:
                    // The string comparison is exact and case-sensitive, so any other shared layer
                    // type makes these objects unsearchable.
                    return obj.SharedLayerType == "Electric" || obj.SharedLayerType == "Board";
                case PCBItemType.BitType.Image:
                case PCBItemType.BitType.Module:
                case PCBItemType.BitType.Net:
                case PCBItemType.BitType.DrillGuide:
                case PCBItemType.BitType.Cluster:
                case PCBItemType.BitType.LongMM:
                case PCBItemType.BitType.LongMMPointer:
                case PCBItemType.BitType.Node:
                    return false;
                default:
                    if (obj is AbstractPad) return false;
                    if (obj is AbstractDimension) return false;
                    if (obj is AbstractDrill) return false;
                    System.Diagnostics.Debugger.Break();
                    break;
            }
            return false;
        }

        /// <summary>
        /// Electric-tree filter: the same list as SearchableFromClearance minus Taps and the four
        /// area types, which belong to the other trees. Because Taps is not listed, it falls to the
        /// default checks.
        /// </summary>
        private static bool SearchableElectric(AbstractData obj)
        {
            switch (obj.ItemTypeBit)
            {
                case PCBItemType.BitType.Pad:
                case PCBItemType.BitType.Pads:
                case PCBItemType.BitType.Route:
                case PCBItemType.BitType.ArcRoute:
                case PCBItemType.BitType.FootPrint:
                case PCBItemType.BitType.ViaStack:
                case PCBItemType.BitType.TestPad:
                case PCBItemType.BitType.SMT:
                case PCBItemType.BitType.BoardOutline:
                case PCBItemType.BitType.ComponentOutline:
                case PCBItemType.BitType.AssemblyArea:
                case PCBItemType.BitType.ConnectItemGroup:
                    return true;
                case PCBItemType.BitType.Line:
                case PCBItemType.BitType.Arc:
                case PCBItemType.BitType.Circle:
                case PCBItemType.BitType.Rectangle:
                case PCBItemType.BitType.Text:
                case PCBItemType.BitType.Copper:
                case PCBItemType.BitType.Pours:
                    return obj.SharedLayerType == "Electric" || obj.SharedLayerType == "Board";
                case PCBItemType.BitType.Image:
                case PCBItemType.BitType.Module:
                case PCBItemType.BitType.Net:
                case PCBItemType.BitType.DrillGuide:
                case PCBItemType.BitType.Cluster:
                case PCBItemType.BitType.LongMM:
                case PCBItemType.BitType.LongMMPointer:
                case PCBItemType.BitType.Node:
                    return false;
                case PCBItemType.BitType.RouteRestrictedArea:
                case PCBItemType.BitType.RoomRectangle:
                case PCBItemType.BitType.ComponentRestrictedArea:
                case PCBItemType.BitType.HeightLimitArea:
                    return false;
                default:
                    if (obj is AbstractPad) return false;
                    if (obj is AbstractDimension) return false;
                    if (obj is AbstractDrill) return false;
                    System.Diagnostics.Debugger.Break();
                    break;
            }
            return false;
        }

        private static bool SearchableTaper(AbstractData obj)
        {
            if (obj.ItemTypeBit == PCBItemType.BitType.Taps)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Restricted-tree filter, accepting exactly the four area types that ChangePreProc,
        /// ChangePostProc and ClearanceChangeSets route to this tree.
        /// </summary>
        private static bool SearchableRestrictedArea(AbstractData obj)
        {
            switch (obj.ItemTypeBit)
            {
                case PCBItemType.BitType.RouteRestrictedArea:
                case PCBItemType.BitType.ComponentRestrictedArea:
                case PCBItemType.BitType.HeightLimitArea:
                case PCBItemType.BitType.RoomRectangle:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Flattens with the union filter, so every piece that any tree could index is produced and
        /// then routed by type.
        /// </summary>
        private static IEnumerable<AbstractData> SubInnerData(AbstractData obj)
        => SubInnerData(obj, SearchableFromClearance);

        /// <summary>
        /// Walks obj and its inner objects depth first, yielding obj before its descendants. A
        /// rejected object still has its children walked, so a container that is not indexed can
        /// contribute indexed parts. Pad and Pads stop the descent, so only the pad itself can be
        /// yielded. A null obj yields nothing.
        /// </summary>
        private static IEnumerable<AbstractData> SubInnerData(AbstractData obj, Func<AbstractData, bool> IsTargetFunc)
        {
            if (obj == null)
                yield break;
            if (IsTargetFunc(obj))
                yield return obj;
            if (obj.SharedInnerObjects != null)
            {
                if (!(obj.ItemTypeBit == PCBItemType.BitType.Pad ||
                    obj.ItemTypeBit == PCBItemType.BitType.Pads))
                {
                    foreach (var dat in obj.SharedInnerObjects.Objects)
                    {
                        foreach (var innerdat in SubInnerData(dat, IsTargetFunc))
                            yield return innerdat;
                    }
                }
            }
        }

        /// <summary>
        /// Applies each change set to its own tree; any tree may rebuild itself instead when an
        /// added object lies outside its bounds.
        /// </summary>
        private void AddRangeFromObjsToClearanceObjContainer(ClearanceChangeSets conta)
        {
            _electricTree.UpdateWith(conta.GetElectricChanges());
            _taperTree.UpdateWith(conta.GetTaperChanges());
            _restrictedAreaTree.UpdateWith(conta.GetRestrictedChanges());
        }

        /// <summary>
        /// Patches the trees from the current editing episode when all three exist and the episode
        /// has entries. Otherwise all three are rebuilt from the data manager: on the first call,
        /// with no history, or with an empty episode. For example, the first commit after
        /// construction finds the trees null and rebuilds, while a later commit that moved one
        /// route builds change sets that remove the old route and add the current one.
        /// </summary>
        public void Recalc()
        {
            var his = _parent.History;
            Episode ep = null;
            if (his != null) ep = his.CurrentEditingEpisode;
            if (_electricTree != null && _taperTree != null && _restrictedAreaTree != null && ep != null && ep.Count > 0)
            {
                AddRangeFromObjsToClearanceObjContainer(new ClearanceChangeSets(_parent.DataManager, ep.BeforeObjs, ep.AfterObjs));
                return;
            }
            // The electric and restricted trees read the same object collection but keep disjoint
            // types through their filters.
            _electricTree = new ClearanceTree(_parent, _parent.DataManager.Objects.Objects, SearchableElectric);
            _taperTree = new ClearanceTree(_parent, _parent.DataManager.TaperObjects.Values, SearchableTaper);
            _restrictedAreaTree = new ClearanceTree(_parent, _parent.DataManager.Objects.Objects, SearchableRestrictedArea);
        }

        /// <summary>
        /// Electric-tree query, with the area clipped to the tree's bounds before lookup.
        /// Footprints are returned only when requested and on an overlapping layer, and assembly
        /// areas never come back here. Other objects need an overlapping layer unless their shared
        /// layer type is Board, which matches any layer. A PadStack is replaced by its parts on the
        /// given layer, as chosen by the flags CheckEnableClearance returns.
        /// </summary>
        private IEnumerable<AbstractData> GetObjectsInArea(RectangleLClass area, LayerLength layerLen, int layer, bool includeFootPrint)
        {
            if (_electricTree == null || _electricTree.GetTreeArea().IsEmpty) yield break;
            foreach (var st in _electricTree.GetHitObjectIdsTrimmed(area))
            {
                var dat = _parent.DataManager.Objects[st];
                if (dat == null) continue;
                switch (dat.ItemTypeBit)
                {
                    case PCBItemType.BitType.FootPrint:
                        if (!includeFootPrint) continue;
                        if (!dat.GetLayerLength().Hit(layerLen)) continue;
                        break;
                    case PCBItemType.BitType.AssemblyArea:
                        continue;
                    default:
                        if (!dat.GetLayerLength().Hit(layerLen) && dat.SharedLayerType != "Board") continue;
                        break;
                }
                // If the flags hold both Pad and Drill, one padstack hit yields two objects: the
                // electric pad for that layer, then the shared drill. With neither flag it yields
                // none, and the padstack itself is never yielded.
                if (dat is PadStack pdst)
                {
                    var ets = pdst.CheckEnableClearance(layer, true);
                    if ((ets & PadStack.EnableClearanceType.Pad) != 0)
                    {
                        yield return pdst.GetPad(layer, "Electric", true);
                    }
                    if ((ets & PadStack.EnableClearanceType.Drill) != 0)
                    {
                        yield return pdst.SharedDrill;
                    }
                }
                else
                {
                    yield return dat;
                }
            }
        }

        /// <summary>
        /// Restricted-tree query that yields areas whose layer length hits layerLen and whose
        /// IsTarget accepts obj.
        /// </summary>
        private IEnumerable<AbstractData> GetObjectsInAreaWithEachMaxClearance(RectangleLClass area, LayerLength layerLen, int layer, AbstractData obj)
        {
            if (_restrictedAreaTree == null || _restrictedAreaTree.GetTreeArea().IsEmpty) yield break;
            foreach (var st in _restrictedAreaTree.GetHitObjectIdsTrimmed(area))
            {
                var dat = _parent.DataManager.Objects[st] as BaseRestrictedArea;
                if (dat == null) continue;
                if (!dat.GetLayerLength().Hit(layerLen)) continue;
                if (!dat.IsTarget(obj)) continue;
                yield return dat;
            }
        }

        /// <summary>
        /// Taper-tree query. IDs resolve through TaperObjects because taper objects are not in the
        /// main table, and only those whose layer length hits layerLen are kept.
        /// </summary>
        private IEnumerable<AbstractData> GetObjectsInArea(RectangleLClass area, LayerLength layerLen, int layer)
        {
            if (_taperTree == null || _taperTree.GetTreeArea().IsEmpty)
                yield break;
            foreach (var st in _taperTree.GetHitObjectIdsTrimmed(area))
            {
                var dat = _parent.DataManager.TaperObjects.GetObejct(st);
                if (dat == null) continue;
                if (!dat.GetLayerLength().Hit(layerLen)) continue;
                yield return dat;
            }
        }

        #endregion

        /// <summary>
        /// Added and removed objects for one tree. Because both are hash sets, an object marked
        /// twice is kept once, and MarkAdded or MarkRemoved returns false the second time.
        /// </summary>
        private class ObjectChangeSet
        {
            private HashSet<AbstractData> _addedObjects;
            private HashSet<AbstractData> _removedObjects;

            public HashSet<AbstractData> GetAddedObjects() => _addedObjects;

            public void SetAddedObjects(HashSet<AbstractData> objs) => _addedObjects = objs;

            public HashSet<AbstractData> GetRemovedObjects() => _removedObjects;

            public void SetRemovedObjects(HashSet<AbstractData> objs) => _removedObjects = objs;

            public ObjectChangeSet()
            {
                SetAddedObjects(new HashSet<AbstractData>());
                SetRemovedObjects(new HashSet<AbstractData>());
            }

            public bool MarkAdded(AbstractData obj) => GetAddedObjects().Add(obj);

            public bool MarkRemoved(AbstractData obj) => GetRemovedObjects().Add(obj);
        }

        /// <summary>
        /// Splits an episode's before and after objects into one change set per tree, routing by
        /// type as ChangePreProc does.
        /// </summary>
        private class ClearanceChangeSets
        {
            private ObjectChangeSet _electricChanges;
            private ObjectChangeSet _taperChanges;
            private ObjectChangeSet _restrictedChanges;

            public ObjectChangeSet GetElectricChanges() => _electricChanges;

            public void SetElectricChanges(ObjectChangeSet changes) => _electricChanges = changes;

            public ObjectChangeSet GetTaperChanges() => _taperChanges;

            public void SetTaperChanges(ObjectChangeSet changes) => _taperChanges = changes;

            public ObjectChangeSet GetRestrictedChanges() => _restrictedChanges;

            public void SetRestrictedChanges(ObjectChangeSet changes) => _restrictedChanges = changes;

            public ClearanceChangeSets(PCBObjects objects, IEnumerable<object> beforeObjs, IEnumerable<object> afterObjs)
            {
                SetElectricChanges(new ObjectChangeSet());
                SetTaperChanges(new ObjectChangeSet());
                SetRestrictedChanges(new ObjectChangeSet());

                // Every after-state object, together with its searchable inner objects, is marked
                // added to its tree.
                foreach (var after in afterObjs)
                {
                    if (!(after is AbstractData afterData)) continue;
                    foreach (var dat in SubInnerData(afterData))
                    {
                        switch (dat.ItemTypeBit)
                        {
                            case PCBItemType.BitType.Taps:
                                GetTaperChanges().MarkAdded(dat);
                                break;
                            case PCBItemType.BitType.RouteRestrictedArea:
                            case PCBItemType.BitType.ComponentRestrictedArea:
                            case PCBItemType.BitType.HeightLimitArea:
                            case PCBItemType.BitType.RoomRectangle:
                                GetRestrictedChanges().MarkAdded(dat);
                                break;
                            default:
                                GetElectricChanges().MarkAdded(dat);
                                break;
                        }
                    }
                }

                // Before-state objects are marked removed, and if the same ID still exists the
                // current instance is also marked added. This re-indexes an edited object with its
                // live geometry and only removes a deleted one. Objects whose area is empty are
                // skipped here, so this pass neither removes nor re-adds them.
                foreach (var before in beforeObjs)
                {
                    if (!(before is AbstractData beforeData)) continue;
                    foreach (var dat in SubInnerData(beforeData))
                    {
                        if (dat.GetArea().IsEmpty) continue;
                        switch (dat.ItemTypeBit)
                        {
                            case PCBItemType.BitType.Taps:
                                GetTaperChanges().MarkRemoved(dat);
                                var taper = objects.TaperObjects.GetObejct(dat.ID);
                                if (taper != null) GetTaperChanges().MarkAdded(taper);
                                break;
                            case PCBItemType.BitType.RouteRestrictedArea:
                            case PCBItemType.BitType.ComponentRestrictedArea:
                            case PCBItemType.BitType.HeightLimitArea:
                            case PCBItemType.BitType.RoomRectangle:
                                GetRestrictedChanges().MarkRemoved(dat);
                                // AllObjectsContainsKey is checked first so the table indexer is
                                // only used for IDs it holds.
                                if (objects.Objects.AllObjectsContainsKey(dat.ID))
                                    GetRestrictedChanges().MarkAdded(objects.Objects[dat.ID]);
                                break;
                            default:
                                GetElectricChanges().MarkRemoved(dat);
                                if (objects.Objects.AllObjectsContainsKey(dat.ID))
                                    GetElectricChanges().MarkAdded(objects.Objects[dat.ID]);
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Spatial index over the objects a filter selects from a source collection. It stores the
        /// source and the filter, and the source is enumerated again on every Rebuild.
        /// </summary>
        private class ClearanceTree
        {
            private PCBDivisionedSpace _tree;
            private IPCBDataCoreInfo _core;
            private IEnumerable<AbstractData> _source_object;
            private Func<AbstractData, bool> _target_func;

            public RectangleL GetTreeArea() => _tree.Area;

            public ClearanceTree(IPCBDataCoreInfo core, IEnumerable<AbstractData> sourceObjects, Func<AbstractData, bool> targetFunc)
            {
                _core = core;
                _target_func = targetFunc;
                _source_object = sourceObjects;
                Rebuild();
            }

            public IEnumerable<int> GetHitObjectIds(RectangleLClass area) => _tree.GetHitObjectIDs(area);

            /// <summary>
            /// Clips the query rectangle to the tree's bounds before the lookup.
            /// </summary>
            public IEnumerable<int> GetHitObjectIdsTrimmed(RectangleLClass area) => _tree.GetHitObjectIDs(area.ToTrim((RectangleLClass)_tree.Area));

            /// <summary>
            /// Applies a change set in place unless an added object's area is not contained in the
            /// tree's bounds. In that case the whole tree is rebuilt from its source and the set is
            /// ignored. Removals run before additions, so when an object is in both sets, as an
            /// edited object is, the entry left in the tree is the added one.
            /// </summary>
            public void UpdateWith(ObjectChangeSet changes)
            {
                if (changes.GetAddedObjects().Any())
                {
                    foreach (var dat in changes.GetAddedObjects())
                    {
                        if (!_tree.Area.Contains(dat.GetArea()))
                        {
                            Rebuild();
                            return;
                        }
                    }
                }
                foreach (var dat in changes.GetRemovedObjects())
                {
                    _tree.RemoveObject(dat);
                }
                foreach (var dat in changes.GetAddedObjects())
                {
                    _tree.AddObject(dat);
                }
            }

            public void AddObject(AbstractData obj) => _tree.AddObject(obj);

            public void RemoveObject(AbstractData obj) => _tree.RemoveObject(obj);

            /// <summary>
            /// Flattens every source object through this tree's filter into one list.
            /// </summary>
            private IEnumerable<AbstractData> CollectTargets()
            {
                var list = new List<AbstractData>();
                foreach (var dat in _source_object)
                {
                    list.AddRange(SubInnerData(dat, _target_func));
                }
                return list;
            }

            /// <summary>
            /// Sizes the tree to the bounding area of all target areas, padded by a large fixed
            /// margin through ToMargin. Objects added later therefore usually fall inside the
            /// bounds, and UpdateWith can patch the tree instead of rebuilding it.
            /// </summary>
            private void Rebuild()
            {
                var targets = CollectTargets().ToArray();
                var builder = new MaximalAreaBuilder();
                foreach (var dat in targets)
                {
                    builder.AddArea(dat.GetArea());
                }
                _tree = new PCBDivisionedSpace(false, builder.Build().ToMargin(-1000000000L), targets);
            }
        }
    }
}
