/*
 * Assigns, merges, splits and deduplicates net names on the schematic objects of an IDataCore. A
 * ranking (NetPriority) decides which name survives when nets join: MargeNetNames and
 * MargeNetObjects pick the strongest name and issue SetNetName, ClearNetNames and AddNetNames
 * commands, while RefreshNetNames and ResetObjectsNetNames give fresh unique names to the parts of
 * a net that no longer form one connected group. Point queries find the net objects at a
 * coordinate either by scanning every object or through a coordinate-to-objects map. Two
 * disposable sections share state with these queries: the cached-net-points section builds that
 * map once and folds in objects passed to Touch, and the cross-wire section makes IsPointOnWire
 * consult a map that drops points where only two wires meet. Duplicate names are corrected per
 * sheet by connected wire-and-pin groups, and per project by sheet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data;
using Renrano.Data.Helper;
using Renrano.Data.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.CSharp;
using Renrano.Utility.Collection;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;

namespace Renrano.Command.Schematic
{
    /// <summary>
    /// Holds per-sheet state for the two sections below. The set of forced top-priority names is
    /// static, so it is shared by every instance.
    /// </summary>
    public class NetNameLogic : INetNameLogic
    {
        /// <summary>
        /// The sheet whose DataManager, TempDataManager and CommandManager every instance method
        /// reads and writes. RefreshNetNames() returns at once when it is null.
        /// </summary>
        private IDataCore dataCore;

        public NetNameLogic(IDataCore core)
        {
            dataCore = core;
        }

        //=============================================

        public enum NetPriority : byte
        {
            /// <summary>
            /// 絶対的な強度を持ち、名前を変更されないもの
            /// </summary>
            God = 32,

            /// <summary>
            /// 異なるシートを跨いで繋がりを作るもの
            /// </summary>
            General = 16,

            /// <summary>
            /// 他スキーム中でないと削除することができないもの
            /// </summary>
            MostHi = 8,

            /// <summary>
            /// ノットラベル、ポート
            /// </summary>
            Hi = 4,
            /// <summary>
            /// Normal is returned for signal wires, and for pin points whose parent is missing or
            /// is not an AbstractPin. Comparisons use the numeric values, so larger means stronger.
            /// </summary>
            Normal = 2,
            /// <summary>
            /// Low is the result for a null object and for every type not matched in
            /// GetNetPriority. It is also the starting value when names are ranked.
            /// </summary>
            Low = 1,
        }

        //=============================================

        private Dictionary<PointL, List<AbstractData>> crossWireExcludedNetPoints;

        /// <summary>
        /// Set for the life of a cross-wire section. While it is set, IsPointOnWire stops testing
        /// geometry and uses crossWireExcludedNetPoints instead, or the wire's own NetPoints when
        /// that map is still null.
        /// </summary>
        private bool excludingCrossWirePoint;

        /// <summary>
        /// Only the outermost call opens a section. A nested call gets CallbackSection.Empty, so
        /// disposing it leaves the outer section's map in place. The map is built once and does not
        /// follow later edits made inside the section.
        /// </summary>
        public IDisposable CreateSection_ExcludeCrossWirePoint()
        {
            if (!excludingCrossWirePoint)
            {
                // The flag is raised before the map is built. While CreateNetPointMap runs,
                // IsPointOnWire therefore sees the flag with a null map, and it matches wires at
                // check points only by their exact NetPoints, not by lying on the segment.
                excludingCrossWirePoint = true;
                crossWireExcludedNetPoints = CreateNetPointsExcludingCrossWire();
                return new CallbackSection(EndExcludeCrossWirePointSection);
            }
            return CallbackSection.Empty;
        }

        /// <summary>
        /// Called when the section returned above is disposed. It drops the map and the flag, so
        /// IsPointOnWire goes back to the geometric CrossTest check.
        /// </summary>
        private void EndExcludeCrossWirePointSection()
        {
            crossWireExcludedNetPoints.Clear();
            crossWireExcludedNetPoints = null;
            excludingCrossWirePoint = false;
        }

        /// <summary>
        /// Point map used by GetNetObjectsAtPoint while a cached section is open; it is null
        /// outside one. touchedObjects collects objects that changed during the section and still
        /// have to be folded into the map.
        /// </summary>
        private Dictionary<PointL, List<AbstractData>> cachedNetPoints;
        private List<AbstractData> touchedObjects;

        /// <summary>
        /// A nested call returns null rather than a section. A using statement accepts null, so the
        /// inner block runs against the outer cache, and only the outer dispose clears it.
        /// RefreshNetNames() relies on this: it holds one cache for its whole pass while each
        /// per-net refresh opens its own.
        /// </summary>
        public IDisposable CreateSection_CachedNetPoints()
        {
            if (cachedNetPoints != null)
                return null;
            cachedNetPoints = CreateNetPointMap(PointL.Empty);
            touchedObjects = new List<AbstractData>();
            return new CallbackSection(EndCachedNetPointsSection);
        }

        private void EndCachedNetPointsSection()
        {
            cachedNetPoints.Clear();
            cachedNetPoints = null;
            touchedObjects.Clear();
            touchedObjects = null;
        }

        /// <summary>
        /// Outside a cached section touchedObjects is null, so the call does nothing. Inside one,
        /// the object is queued and merged into the map lazily, on the next GetNetObjectsAtPoint.
        /// </summary>
        public void Touch(AbstractData obj)
        {
            if (obj == null) return;
            touchedObjects?.Add(obj);
        }

        //=============================================

        private IList<AbstractData> GetNetObjectsAtPoint(PointL point)
        {
            // With a cache, queued objects are first appended under each of their NetPoints, and
            // the result is the cached list for the point itself, not a copy, so changing it
            // changes the cache. Without a cache, every net object is scanned: wires match by
            // IsPointOnWire, other objects by an exact NetPoints match.
            var result = new List<AbstractData>();
            if (cachedNetPoints != null)
            {
                if (touchedObjects != null)
                {
                    foreach (var item in touchedObjects)
                    {
                        // A touched label is also paired with the wire found under its centre
                        // point, so a later lookup at that point returns both the label and the
                        // wire.
                        if (item is Label)
                        {
                            var key = item.CenterPoint();
                            var wire = dataCore.DataManager.GetPointWire(key, false);
                            if (!(wire is null))
                            {
                                List<AbstractData> list = null;
                                if (cachedNetPoints.ContainsKey(key)) list = cachedNetPoints[key];
                                else list = cachedNetPoints[key] = new List<AbstractData>();
                                list.Add(wire);
                            }
                        }
                        // Entries are only appended. An object that moved keeps its entries at
                        // earlier points, and one touched twice is listed twice.
                        foreach (var item2 in item.NetPoints)
                        {
                            List<AbstractData> list = null;
                            if (cachedNetPoints.ContainsKey(item2)) list = cachedNetPoints[item2];
                            else list = cachedNetPoints[item2] = new List<AbstractData>();
                            list.Add(item);
                        }
                    }
                    // Clearing the queue means each object is merged once per flush.
                    touchedObjects.Clear();
                }
                if (cachedNetPoints.ContainsKey(point))
                    result = cachedNetPoints[point];
            }
            else
            {
                var data = dataCore.DataManager.Objects.UnsafeGetNetObjects();
                foreach (var item in data.Keys)
                {
                    foreach (var item2 in data[item])
                    {
                        if (item2.ObjectType == Type.ItemType.SignalWireItem)
                        {
                            var sig = item2 as SignalWire;
                            if (this.IsPointOnWire(sig, (PointLClass)point))
                                result.Add(item2);
                        }
                        else
                        {
                            foreach (var item3 in item2.NetPoints)
                            {
                                if (item3 == point)
                                {
                                    result.Add(item2);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Names added here make GetNetPriority return God for every object carrying them, on every
        /// sheet, because the set is static. Adding a name twice or removing an absent one has no
        /// effect.
        /// </summary>
        public void AddMostHiPriorityNetName(string net_name)
        {
            mostHiPriorityNetNames.Add(net_name);
        }

        public void RemoveMostHiPriorityNetName(string net_name)
        {
            mostHiPriorityNetNames.Remove(net_name);
        }

        private static HashSet<string> mostHiPriorityNetNames = new HashSet<string>();

        /// <summary>
        /// ネット名から最優先の優先順位を持った図形を返します。
        /// </summary>
        public AbstractData GetMostPriorityObjectFromNetName(IEnumerable<AbstractData> objs, bool except_god)
        {
            // The strict less-than keeps the first object among equal priorities. With except_god,
            // God objects are skipped. Example: wire (Normal), label (Hi), port (Hi) gives the
            // label. An empty input returns null, which GetNetPriority turns into Low.
            AbstractData result = null;
            foreach (var item in objs)
            {
                var p = GetNetPriority(item);
                if ((!except_god || p != NetPriority.God) &&
                    (result == null || GetNetPriority(result) < p))
                    result = item;
            }
            return result;
        }

        /// <summary>
        /// ネット名から最優先の優先順位を持った図形を返します。
        /// </summary>
        public AbstractData GetMostPriorityObjectFromNetName(DataDictionary dic, string net_name, bool except_god)
        {
            return GetMostPriorityObjectFromNetName(dic.GetObjectsFromNetName(net_name), except_god);
        }

        /// <summary>
        /// ネット名から最優先の優先順位を返します。
        /// </summary>
        public NetPriority GetNetPriority(DataDictionary dic, string net_name, bool except_god)
        {
            return GetNetPriority(GetMostPriorityObjectFromNetName(dic, net_name, except_god));
        }

        /// <summary>
        /// ネット名から最優先の優先順位を返します。
        /// </summary>
        public NetPriority GetNetPriority(IEnumerable<AbstractData> objs, bool except_god)
        {
            return GetNetPriority(GetMostPriorityObjectFromNetName(objs, except_god));
        }

        /// <summary>
        /// ネットオブジェクトから優先順位を返します。
        /// </summary>
        public NetPriority GetNetPriority(AbstractData obj)
        {
            // Checks run in a fixed order. A forced name wins over every type, then pin points
            // take their parent pin's rank, then power pin gives MostHi, label or port gives Hi,
            // signal wire gives Normal, and anything else gives Low.
            if (obj == null) return NetPriority.Low;
            if (mostHiPriorityNetNames.Contains(obj.GetNetNameForNetLogic()))
                return NetPriority.God;
            if (obj.ObjectType.Equals(ItemType.PinPointItem))
            {
                if (obj.Parent == null) return NetPriority.Normal;
                var pin = obj.Parent as AbstractPin;
                if (pin == null) return NetPriority.Normal;
                // Recurses on the owning pin, so a pin point on a power pin ranks MostHi, like the
                // pin itself.
                return GetNetPriority(pin);
            }
            if (ObjectChecker.IsPowerPinObject(obj))
                return NetPriority.MostHi;
            if (obj.ObjectType.EqualsAny(ItemType.LabelItem, ItemType.PortPinItem))
                return NetPriority.Hi;
            if (obj.ObjectType.Equals(ItemType.SignalWireItem))
                return NetPriority.Normal;
            return NetPriority.Low;
        }

        /// <summary>
        /// ピンオブジェクトをシンボルオブジェクトから取得します。
        /// </summary>
        public Pin GetPinFromSymbol(Symbol sym, string no)
        {
            // Walks the symbol's pin IDs and returns the first pin whose SharedPinNo equals no, or
            // null when none matches.
            foreach (var item in sym.SharedInnerObjects.PinIDs)
            {
                var pin = sym.SharedInnerObjects[item] as Pin;
                if (pin.SharedPinNo == no) return pin;
            }
            return null;
        }

        /// <summary>
        /// Ranks each name by its strongest object, then renames every object of the other names to
        /// the winner through SetNetName commands, inside one multi-entry command and one point
        /// cache. Example: {"A": wires (Normal), "VCC": power pin (MostHi)} renames all of A's
        /// objects to VCC.
        /// </summary>
        public void MargeNetNames(Dictionary<string, List<AbstractData>> net_name_objects)
        {
            using (dataCore.CreateSection_SheetMultiEntryCommand())
            using (((NetNameLogic)dataCore.NetNameLogic).CreateSection_CachedNetPoints())
            {
                var p = NetPriority.Low;
                string name = string.Empty;
                foreach (var item in net_name_objects.Keys)
                {
                    var current = ((NetNameLogic)dataCore.NetNameLogic).GetNetPriority(net_name_objects[item], false);
                    // Because the test is greater-or-equal, the last name with the top priority in
                    // dictionary order wins. With an empty dictionary name stays empty and nothing
                    // is renamed.
                    if (current >= p)
                    {
                        p = current;
                        name = item;
                    }
                }

                foreach (var item in net_name_objects.Keys)
                {
                    if (item.Equals(name)) continue;
                    foreach (var obj in net_name_objects[item])
                    {
                        dataCore.CommandManager.Commands.SetNetName.Exucecute(obj.ID, name);
                    }
                }
            }
        }

        /// <summary>
        /// 優先するネット名を返します。
        /// </summary>
        public string GetMostPriorityNetName(IEnumerable<string> net_names)
        {
            // Empty and null names are dropped first. The loop body returns on its first pass, so
            // the result is empty only when no name is left.
            var names = net_names.Where((a) => !string.IsNullOrEmpty(a));
            for (int i = names.Count(), j = 0; i > j; i++)
            {
                var name = string.Empty;
                // With one name there is nothing to compare. Otherwise each name is ranked by its
                // strongest object across the sheet's whole DataManager, and a tie goes to the
                // later name in enumeration order.
                if (names.Count() == 1)
                    name = names.First();
                else
                {
                    var p = NetPriority.Low;
                    foreach (var item in names)
                    {
                        var current = ((NetNameLogic)dataCore.NetNameLogic).GetNetPriority(dataCore.DataManager.Objects, item, false);
                        if (current >= p)
                        {
                            p = current;
                            name = item;
                        }
                    }
                }
                return name;
            }
            return string.Empty;
        }

        /// <summary>
        /// ネットオブジェクトを結合します。
        /// </summary>
        /// <returns>結合できたかどうか。</returns>
        public bool MargeNetObjects(IEnumerable<AbstractData> net_objs)
        {
            // Connection points (junctions) can carry several names, so they are set aside and
            // only the single names of the other objects are collected.
            var net_names = new HashSet<string>();
            var junction_list = new HashSet<ConnectionPoint>();
            foreach (var item in net_objs)
            {
                if (item is ConnectionPoint cp)
                {
                    junction_list.Add(cp as ConnectionPoint);
                    continue;
                }
                net_names.Add(item.GetNetNameForNetLogic());
            }

            net_names.Remove(string.Empty);
            // When the non-junction objects already share one name, the method returns before
            // opening any section or issuing any command.
            if (net_names.Count == 1) return true;//すでに一つにまとめられている

            using (dataCore.CreateSection_SheetMultiEntryCommand())
            using (((NetNameLogic)dataCore.NetNameLogic).CreateSection_CachedNetPoints())
            {
                if (net_names.Count() > 0)
                {
                    if (net_names.Count() == 1)
                    {
                        var to = net_names.First();

                        foreach (var item in junction_list)
                            dataCore.CommandManager.Commands.SetNetName.Exucecute(item.ID, to);

                        NetLogic.Instance.OptimizeNetObject(dataCore, to);
                    }
                    else
                    {
                        // Several names: every object joins the top-priority name. A junction
                        // keeps the names it has outside the merged set and gains the target.
                        // Other objects are renamed only when they differ, which avoids needless
                        // commands.
                        var to = GetMostPriorityNetName(net_names);
                        foreach (var item in net_objs)
                        {
                            if (item is ConnectionPoint)
                            {
                                var list = item.SharedNetNames.Except(net_names).ToList();
                                list.Add(to);
                                dataCore.CommandManager.Commands.ClearNetNames.Exucecute(item.ID);
                                ((ISchematicCommandsExpansion)dataCore.CommandManager.Commands).AddNetNames.Exucecute(item.ID, list.ToArray());
                            }
                            else
                            {
                                if(!item.GetNetNameForNetLogic().Equals(to))
                                    dataCore.CommandManager.Commands.SetNetName.Exucecute(item.ID, to);
                            }
                        }
                        // After renaming, the merged net is handed to NetLogic.OptimizeNetObject
                        // under its final name.
                        NetLogic.Instance.OptimizeNetObject(dataCore, to);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// PointLClassでポイントを使う場合は後で呼ぶ必要がある。
        /// </summary>
        public IEnumerable<string> GetPointNetNames(PointL point, bool ignore_connection_point = false)
        {
            // A debug setting chooses the strategy. Both variants pass check_moving_obj as true,
            // so objects in TempDataManager are included.
            if (Renrano.Utility.Debug.Setting.OptimizeNetLogic1)
                return GetPointNetNamesFromObjects(point, true, ignore_connection_point);
            else
                return GetPointNetNamesByScan(point, true, ignore_connection_point);
        }

        public List<AbstractData> GetPointNetNamesAndObjects(PointL point, bool check_moving_obj, bool ignore_connection_point)
        {
            // Starts from every net object at the point, from the cache or a full scan, then keeps
            // only those that carry a name, are visible, and are not excluded by the filters
            // below.
            var list = GetNetObjectsAtPoint(point);
            List<AbstractData> result = new List<AbstractData>();
            // During wire interpolation the IDs of the interpolation targets are collected. Any
            // object whose own ID or an ancestor's ID is among them is dropped.
            var target_wire_ids = dataCore.DocConfig.IsWireInterpolationing
                ? new HashSet<int>(dataCore.DocConfig.MoveWireInterpolationDatas.GetTargetObjectIds())
                : new HashSet<int>();
            foreach (var q in list)
            {
                // Bus items carry a list of names rather than one, so for them an empty list is
                // the test for having no name.
                if (q.ObjectType.ToBitType() == ItemType.BitType.BusItem)
                {
                    if (q.SharedNetNames == null || !q.SharedNetNames.Any()) continue;
                }
                else if (q.SharedNetName.IsEmpty()) continue;
                var visible = q.SharedVisible;
                // A label stored in the main DataManager counts as visible even when SharedVisible
                // is false, so hidden labels still name the net at their point.
                if (q.ObjectType == ItemType.LabelItem &&
                    dataCore.DataManager.Objects.ContainsKey(q.ID))
                    visible = true;
                if (!visible) continue;
                if (q.ObjectType == ItemType.PinItem &&
                    q is Pin pin &&
                    pin.CheckOtherPinsAreConnected)
                    continue;
                // When moving objects are excluded, anything also present in TempDataManager is
                // skipped.
                if (!check_moving_obj &&
                    dataCore.TempDataManager.Objects.AllObjectsContainsKey(q.ID)) continue;
                var parent = q;
                // Walks up from the object through GetParentObject. It adds the object only on
                // reaching a null parent without meeting a target ID, and drops it as soon as one
                // is met.
                while (true)
                {
                    if (target_wire_ids.Contains(parent.ID)) break;
                    parent = parent.GetParentObject();
                    if (parent == null)
                    {
                        result.Add(q);
                        break;
                    }
                }
            }
            if (ignore_connection_point)
            {
                // Iterates over a copy because result is modified during the loop.
                foreach (var q in result.ToArray())
                {
                    if (q.ObjectType == ItemType.ConnectionPoint)
                        result.Remove(q);
                }
            }
            return result;
        }

        public void ResetTempObjectsNetNames()
        {
            ResetObjectsNetNames(dataCore.TempDataManager.Objects);
        }

        /// <summary>
        /// Does nothing outside schematic sheet edits. It first strips dangling names from
        /// junctions, then renames each connected group of every net to a fresh unique name.
        /// </summary>
        public void ResetObjectsNetNames(DataDictionary dic)
        {
            if (!dataCore.CommandManager.EditType.IsSchematicSheetType()) return;

            foreach (var id in dic.ConnectionPointIDs.ToArray())
            {
                var obj = dic[id];
                bool connected = false;
                // Names on a junction are checked in order. Each name with fewer than two
                // connected objects at the junction's centre is cleared, and the scan stops at the
                // first name that is connected there.
                foreach (var net_name in obj.SharedNetNames.ToArray())
                {
                    if (NetLogic.Instance.GetNetObjectsConnectedPoint(dic, net_name, obj.CenterPoint(), false, true).Count >= 2)
                    {
                        connected = true;
                        break;
                    }
                    if (!connected)
                        dic.ResetNetName(obj, net_name, string.Empty);
                }
            }

            // Snapshots the names, because the renames below change dic.NetNames.
            foreach (var net_name in dic.NetNames.ToArray())
            {
                // The loop exits only when GetNetObjectsConnected returns no group for the name.
                while (true)
                {
                    var group = NetLogic.Instance.GetNetObjectsConnected(dic, net_name, true).FirstOrDefault();
                    if (group == null) break;

                    var to = dataCore.GetUniqeNetName();
                    var from_names = new HashSet<string>();
                    var buses = new List<AbstractData>();
                    // Objects with one name are renamed to the new name, and their old names are
                    // collected. Bus items are deferred so that only those of their names that
                    // occur among the old names are replaced.
                    foreach (var item in group.ToArray())
                    {
                        if (item.ObjectType.ToBitType() == ItemType.BitType.BusItem)
                            buses.Add(item);
                        else
                        {
                            from_names.Add(item.SharedNetName);
                            dic.ResetNetName(item, item.SharedNetName, to);
                        }
                    }
                    foreach (var bus in buses)
                    {
                        foreach (var from in from_names)
                        {
                            if (bus.SharedNetNames.Contains(from))
                                dic.ResetNetName(bus, from, to);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Debug helper. Depending on option, it breaks into an attached debugger, dumps the active
        /// cache (returning a message string when no section is open), or builds a fresh map for
        /// "recalc". Each entry becomes "net name, x, y, type", with x and y converted by
        /// UnitConverterD.Du2Mm, and the list is sorted.
        /// </summary>
        public object test(string option = null)
        {
            Dictionary<PointL, List<AbstractData>> dic = null;
            if (option == StringTable.gby(23309))
            {
                System.Diagnostics.Debugger.Break();
                return null;
            }
            if (option == StringTable.gby(23307))
            {
                if (cachedNetPoints == null) return StringTable.gby(23321);
                dic = cachedNetPoints;
            }
            else if (option == "recalc") dic = CreateNetPointMap(PointL.Empty);

            var strs = new List<string>();
            foreach (var item in dic)
            {
                var x = UnitConverterD.Du2Mm(item.Key.X);
                var y = UnitConverterD.Du2Mm(item.Key.Y);
                foreach (var obj in item.Value)
                {
                    strs.Add("{0} {1} {2} {3}".F(obj.SharedNetName, x, y, obj.ObjectType));
                }
            }
            strs.Sort();
            return strs;
        }

        /// <summary>
        /// A connection point adds all of its names and any other object adds its single name. The
        /// set removes duplicates.
        /// </summary>
        private IEnumerable<string> GetPointNetNamesFromObjects(PointL point, bool check_moving_obj, bool ignore_connection_point)
        {
            var list = GetPointNetNamesAndObjects(point, check_moving_obj, ignore_connection_point);

            var names = new HashSet<string>();
            foreach (var item in list)
            {
                if (item.ObjectType == Type.ItemType.ConnectionPoint)
                {
                    foreach (var item2 in item.SharedNetNames)
                        names.Add(item2);
                }
                else
                {
                    names.Add(item.SharedNetName);
                }
            }
            return names;
        }

        /// <summary>
        /// Scans each net name's objects and records the first object of that net found at the
        /// point. Later objects of the same net are not examined. Only pins, signal wires and
        /// labels can match here.
        /// </summary>
        private IEnumerable<string> GetPointNetNamesByScan(PointL point, bool check_moving_obj, bool ignore_connection_point)
        {
            var objects = dataCore.DataManager.Objects;
            var found_names = new Dictionary<int, string>();
            var target_ids = dataCore.DocConfig.IsWireInterpolationing
                ? dataCore.DocConfig.MoveWireInterpolationDatas.GetTargetObjectIds().ToList()
                : new List<int>();

            // Recursive version of the ancestor check: true when the object or any ancestor is a
            // wire-interpolation target.
            bool IsInTargetTree(AbstractData q)
            {
                if (q == null) return false;
                if (target_ids.Contains(q.ID)) return true;
                return IsInTargetTree(q.GetParentObject());
            }

            var x = point.X;
            var y = point.Y;
            foreach (var item in objects.NetNames)
            {
                foreach (var item2 in objects.GetObjectsFromNetName(item))
                {
                    if (!item2.SharedVisible) continue;
                    if (item2 is Pin p && p.CheckOtherPinsAreConnected) continue;
                    if (!check_moving_obj && dataCore.TempDataManager.Objects.AllObjectsContainsKey(item2.ID)) continue;

                    if (IsInTargetTree(item2)) continue;

                    var added_flag = false;
                    if (ObjectChecker.IsPinObject(item2))
                    {
                        foreach (var q in item2.NetPoints)
                        {
                            // Pins must hit one of their NetPoints exactly, and labels must match
                            // their anchor point. Wires match anywhere IsPointOnWire accepts,
                            // which normally includes the segment's interior.
                            if (q.X == x && q.Y == y)
                            {
                                added_flag = true;
                                break;
                            }
                        }
                    }
                    else if (item2.ObjectType.Equals(ItemType.SignalWireItem))
                    {
                        var sig = item2 as SignalWire;
                        var wire_point = new PointL(x, y);
                        var flag = IsPointOnWire(sig, (PointLClass)wire_point);
                        if (flag) added_flag = true;
                    }
                    else if (item2.ObjectType.Equals(ItemType.LabelItem))
                    {
                        if (item2.SharedPointX == x &&
                                    item2.SharedPointY == y)
                            added_flag = true;
                    }
                    if (added_flag)
                    {
                        var s = false;
                        // When asked, a name is dropped entirely if a junction at this exact point
                        // already carries it. The break at the next step then ends that net's
                        // scan.
                        if (ignore_connection_point)
                        {
                            foreach (var q in dataCore.DataManager.Objects.GetObjects<ConnectionPoint>())
                            {
                                if (q.CenterPoint() == point && q.SharedNetNames.Contains(item))
                                    s = true;
                            }
                        }
                        if (s) break;

                        found_names.Add(item2.ID, item);
                        break;
                    }
                }
            }

            // Results are keyed by object ID, and the names are emitted in ascending ID order into
            // the set.
            var id = found_names.Keys.ToList();
            id.Sort();
            return new HashSet<string>(id.Select(a => found_names[a]));
        }

        //===================================================

        /// <summary>
        /// 名寄せされていないネットを再計算します。
        /// </summary>
        public void RecalcDuplicatedNet(IDataCore sheet, bool recalc_even_not_defined_nets)
        {
            // First resets every label's net name to its label name.
            foreach (var l in sheet.DataManager.Objects.LabelIDs.ToArray())
            {
                var label = sheet.DataManager.Objects[l];
                sheet.DataManager.Objects.ResetNetName(label, label.SharedNetName, label.SharedNetLabelName);
            }

            // Only when the flag is false are nets refreshed, and only those that hold a label,
            // port or power pin. When it is true, the call only resets label names on that core
            // and recurses.
            if (!recalc_even_not_defined_nets)
            {
                var logic = (NetNameLogic)sheet.NetNameLogic;
                using (logic.CreateSection_CachedNetPoints())
                {
                    foreach (var net_name in sheet.DataManager.Objects.NetNames)
                    {
                        if (!recalc_even_not_defined_nets)
                        {
                            var objs = sheet.DataManager.Objects.GetObjectsFromNetName(net_name);
                            bool defined = false;
                            foreach (var obj in objs)
                            {
                                var bit_type = obj.ObjectType.ToBitType();
                                if (bit_type == ItemType.BitType.LabelItem ||
                                    bit_type == ItemType.BitType.PortPinItem ||
                                    bit_type == ItemType.BitType.PowerPinItem)
                                    defined = true;
                                if (defined) break;
                            }
                            if (!defined) continue;
                        }
                        // Each qualifying net is split into its connected groups on the sheet's
                        // own logic, under one point cache for the whole pass. OptimizeBus then
                        // runs on this instance's core.
                        logic.RefreshNetNames(net_name, false, true);
                    }
                    NetLogic.Instance.OptimizeBus(dataCore);
                }
            }

            // Recurses into the core of each device block with the flag set to true. Inside those
            // cores this resets label names and goes deeper into their device blocks.
            foreach (var item in sheet.DataManager.Objects.DeviceBlockIDs)
            {
                var dev = sheet.DataManager.Objects[item] as DeviceBlock;
                var core = sheet.AllDeviceCores[dev.DeviceID];
                RecalcDuplicatedNet(core, true);
            }
        }

        public List<HashSet<AbstractData>> GroupNetObjectsByNetName(IEnumerable<AbstractData> objs)
        {
            // Partitions the objects by connectivity. It takes the first remaining object and
            // groups it with everything GetNetObjectsConnectedPoint reports at any of that
            // object's net points. Each pass removes at least that first object, so the loop ends.
            List<AbstractData> list = new List<AbstractData>(objs);
            List<HashSet<AbstractData>> groups = new List<HashSet<AbstractData>>();
            while (list.Count > 0)
            {
                var obj = list.First();
                HashSet<AbstractData> data = new HashSet<AbstractData>();
                data.Add(obj);
                foreach (var point in obj.NetPoints)
                    foreach (var q in NetLogic.Instance.GetNetObjectsConnectedPoint(list, point, true, false))
                        data.Add(q);
                foreach (var q in data)
                    list.Remove(q);
                groups.Add(data);
            }
            return groups;
        }

        public void RefreshNetNames(string refresh_net_name, bool keep_some_if_possible = false, bool on_removing = true)
        {
            // Splits one net name: every connected group except possibly one gets a fresh name.
            // Does nothing outside schematic sheet edits.
            if (!dataCore.CommandManager.EditType.IsSchematicSheetType()) return;

            var list1 = new HashSet<AbstractData>(dataCore.DataManager.Objects.GetObjectsFromNetName(refresh_net_name));
            var list2 = GroupNetObjectsByNetName(list1);

            //これ以下の処理で名前の再計算を行うと、維持だった図形以外の図形も線の上にある場合、名前が大域化する。
            if (keep_some_if_possible && list2.Count > 0)
            {
                HashSet<AbstractData> maintain = null;
                foreach (var item in list2)
                {
                    if (on_removing)
                    {
                        bool flag = false;
                        foreach (var q in item)
                        {
                            if (q.ObjectType == ItemType.ConnectionPoint)
                            {
                                flag = true;
                            }
                        }
                        if (flag)
                        {
                            continue;
                        }
                    }

                    maintain = item;
                    break;
                }
                if (maintain != null)
                {
                    list2.Remove(maintain);
                }
            }

            foreach (var item in list2)
            {
                // A group made only of junctions has no wire or pin left, so the refreshed name is
                // simply removed from each junction's name list and no new name is made.
                bool flag = true;
                foreach (var q in item)
                {
                    if (!(q is ConnectionPoint))
                    {
                        flag = false;
                        break;
                    }
                }

                if (flag)
                {
                    foreach (var q in item.ToArray())
                    {
                        var list = q.SharedNetNames.Except(new string[] { refresh_net_name }).ToList();
                        dataCore.CommandManager.Commands.ClearNetNames.Exucecute(q.ID);
                        ((ISchematicCommandsExpansion)dataCore.CommandManager.Commands).AddNetNames.Exucecute(q.ID, list.ToArray());
                    }

                    continue;
                }

                // Every other remaining group always receives a new name from GetUniqeNetName.
                // Example: N1 broken into two groups with keep set to true, so the first stays N1
                // and the second gets a fresh name.
                var to = string.Empty;
                if (string.IsNullOrEmpty(to))
                    to = dataCore.GetUniqeNetName();
                using (((NetNameLogic)dataCore.NetNameLogic).CreateSection_CachedNetPoints())
                {
                    foreach (var q in item.ToArray())
                    {
                        // A junction keeps its other names and swaps only the refreshed one for
                        // the new name. Other objects are set to the new name outright.
                        if (q is ConnectionPoint)
                        {
                            var list = q.SharedNetNames.Except(new string[] { refresh_net_name }).ToList();
                            list.Add(to);
                            dataCore.CommandManager.Commands.ClearNetNames.Exucecute(q.ID);
                            ((ISchematicCommandsExpansion)dataCore.CommandManager.Commands).AddNetNames.Exucecute(q.ID, list.ToArray());
                        }
                        else
                        {
                            dataCore.CommandManager.Commands.SetNetName.Exucecute(q.ID, to);
                        }
                    }
                }
                NetLogic.Instance.OptimizeNetObject(dataCore, to);
            }

            // Optimizes the original name too, since whatever group kept it may now be smaller.
            NetLogic.Instance.OptimizeNetObject(dataCore, refresh_net_name);
        }

        /// <summary>
        /// 名寄せされていないネットを再計算します。
        /// </summary>
        public void RefreshNetNames(bool keep_some_if_possible = false, bool on_removing = true)
        {
            // Refreshes every net in one multi-entry command. The cache opened here makes each
            // per-net cache section a no-op, so one map serves the whole pass.
            if (dataCore == null) return;
            using (dataCore.CreateSection_SheetMultiEntryCommand())
            using (CreateSection_CachedNetPoints())
            {
                // Snapshots the names, because each refresh adds fresh names to the collection.
                foreach (var net_name in dataCore.DataManager.Objects.NetNames.ToArray())
                {
                    RefreshNetNames(net_name, keep_some_if_possible, on_removing);
                }
                NetLogic.Instance.OptimizeBus(dataCore);
            }
        }

        /// <summary>
        /// ラベル・ポート・電源を持たない同名のネットがプロジェクト中に存在するかどうかを返します。
        /// </summary>
        public bool CheckSameSigNetName(int id, string net_name)
        {
            // The loop body returns on its first pass. The result is false without a parent
            // project, false when any sheet holds a label, port or power pin with this name, and
            // otherwise true only when some sheet has objects with the name.
            IDataCore sheet = dataCore;

            while (sheet != null)
            {
                if (dataCore.ParentProject == null) return false;
                bool flag = false;
                foreach (IDataCore core in dataCore.ParentProject.Sheets)
                {
                    var list = core.DataManager.Objects.GetObjectsFromNetName(net_name).ToList();
                    foreach (var item in list.ToArray())
                    {
                        if (item.ObjectType.EqualsAny(Type.ItemType.LabelItem, Type.ItemType.PortPinItem,
                                Type.ItemType.PowerPinItem))
                            return false;
                    }

                    if (list.Count() > 0) flag = true;
                }
                return flag;
            }
            return false;
        }

        /// <summary>
        /// 一枚の回路図中のネット名重複を訂正します。
        /// </summary>
        public void CorrectNetNameDuplicatesInSheet()
        {
            ResetDuplicatedNetNames(CollectDuplicatedNetGroupsInSheet());
        }

        /// <summary>
        /// 全回路図中のネット名重複を訂正します。
        /// </summary>
        public static void CorrectNetNameDuplicatesMultiSheets(IProjectManager project)
        {
            ResetDuplicatedNetNames(CollectDuplicatedNetsInProject(project));
        }

        /// <summary>
        /// 座標ごとのネット配列を作成します。
        /// </summary>
        private Dictionary<PointL, List<AbstractData>> CreateNetPointMap(PointL extra_point)
        {
            // Keys every net point of every net object. Wires are also registered under check
            // points lying on them other than their endpoints. The check points are the centres of
            // TempDataManager's pin points, plus extra_point.
            var result = new Dictionary<PointL, List<AbstractData>>();

            HashSet<PointL> check_points = new HashSet<PointL>();
            foreach (var item in dataCore.TempDataManager.Objects.AllPinPointIDs)
            {
                check_points.Add(dataCore.TempDataManager.Objects[item].CenterPoint());
            }
            check_points.Add(extra_point);

            var data = dataCore.DataManager.Objects.UnsafeGetNetObjects();
            foreach (var item in data.Keys)
            {
                foreach (var item2 in data[item])
                {
                    foreach (var item3 in item2.NetPoints)
                    {
                        if (!result.ContainsKey(item3))
                            result[item3] = new List<AbstractData>();
                        result[item3].Add(item2);
                    }

                    if (item2.ObjectType == Type.ItemType.SignalWireItem)
                    {
                        SignalWire sig = item2 as SignalWire;
                        var point1 = new PointL(sig.StartX, sig.StartY);
                        var point2 = new PointL(sig.EndX, sig.EndY);
                        // Only check points are tested, so wire interiors away from them are
                        // absent from the map.
                        foreach (var key in check_points)
                        {
                            if (key == point1 || key == point2) continue;
                            if (this.IsPointOnWire(sig, (PointLClass)key))
                            {
                                if (!result.ContainsKey(key))
                                    result[key] = new List<AbstractData>();
                                result[key].Add(item2);
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// シート中のネットの置換対象となる図形リストを作成します。
        /// </summary>
        private Dictionary<IDataCore, List<List<AbstractData>>> CollectDuplicatedNetGroupsInSheet()
        {
            // Builds a connection web in which each wire links its start and end points and each
            // pin is a self-link at its pin point. The web's connected groups are then bucketed by
            // their first member's net name.
            if (dataCore == null)
            {
                return new Dictionary<IDataCore, List<List<AbstractData>>>();
            }

            ConnectionWeb<PointL, AbstractData> web = new ConnectionWeb<PointL, AbstractData>();
            foreach (var item in dataCore.DataManager.Objects.SignalWireIDs)
            {
                var obj = dataCore.DataManager.Objects[item] as SignalWire;
                web.AddValue(obj.GetStartPoint(), obj.GetEndPoint(), obj);
            }

            foreach (var item in dataCore.DataManager.Objects.AllPinIDs)
            {
                var obj = dataCore.DataManager.Objects[item] as Pin;
                var point = obj.GetPinPointPoint();
                web.AddValue(point, point, obj);
            }

            var groups = web.GetConnectedGroups();

            var dicc = new Dictionary<string, List<List<AbstractData>>>();
            foreach (var item in groups)
            {
                if (!item.Any()) continue;
                var name = item.First().SharedNetName;
                if (name.IsEmpty()) continue;
                if (!dicc.ContainsKey(name))
                    dicc[name] = new List<List<AbstractData>>();
                dicc[name].Add(item);
            }

            // A name held by more than one separate group is a duplicate. Groups are sorted by pin
            // count, largest first; the first keeps the name and the rest are queued for renaming.
            // Example: CLK in groups with 4, 1 and 2 pins, so the 2-pin and 1-pin groups are
            // renamed.
            var dicc3 = dicc.Where(a => a.Value.Count > 1);
            Dictionary<IDataCore, List<List<AbstractData>>> r = new Dictionary<IDataCore, List<List<AbstractData>>>();
            foreach (var item in dicc3)
            {
                var p = item.Value;
                p.Sort((a, o) =>
            {
                var a1 = a.Where(b => b.ObjectType == ItemType.PinItem).ToList().Count;
                var o1 = o.Where(b => b.ObjectType == ItemType.PinItem).ToList().Count;
                return o1.CompareTo(a1);
            });
                for (int i = 1; i < p.Count; i++)
                {
                    var ls = p[i];
                    if (!r.ContainsKey(dataCore))
                        r[dataCore] = new List<List<AbstractData>>();
                    r[dataCore].Add(ls);
                }
            }

            return r;
        }

        /// <summary>
        /// プロジェクト中のネットの置換対象となる図形リストを作成します。
        /// </summary>
        private static Dictionary<IDataCore, List<List<AbstractData>>> CollectDuplicatedNetsInProject(IProjectManager project)
        {
            // Maps each net name to the sheets that use it. For a name on several sheets, the
            // sheets are sorted by how many pins carry the name, most first, and every later sheet
            // has all its objects of that name queued for renaming.
            if (project == null)
            {
                return new Dictionary<IDataCore, List<List<AbstractData>>>();
            }

            Dictionary<string, List<IDataCore>> c = new Dictionary<string, List<IDataCore>>();

            foreach (var item in project.Sheets)
            {
                foreach (var item2 in item.DataManager.Objects.NetNames)
                {
                    if (!c.ContainsKey(item2))
                        c[item2] = new List<IDataCore>();
                    c[item2].Add(item);
                }
            }

            var c2 = c.Where(a => a.Value.Count > 1);
            var d = new Dictionary<IDataCore, List<List<AbstractData>>>();
            foreach (var item in c2)
            {
                var cc = item.Value;
                var text = item.Key;
                cc.Sort((a, o) =>
                {
                    var a1 = a.DataManager.Objects.GetObjectsFromNetName(text).Where(b => b.ObjectType == ItemType.PinItem).ToList().Count;
                    var o1 = o.DataManager.Objects.GetObjectsFromNetName(text).Where(b => b.ObjectType == ItemType.PinItem).ToList().Count;
                    return o1.CompareTo(a1);
                });
                for (int i = 1; i < cc.Count; i++)
                {
                    var q = cc[i];
                    if (!d.ContainsKey(q))
                        d[q] = new List<List<AbstractData>>();
                    var r = q.DataManager.Objects.GetObjectsFromNetName(text).ToList();
                    d[q].Add(r);
                }
            }
            return d;
        }

        /// <summary>
        /// 図形中のネット名をリセットします。
        /// </summary>
        private static void ResetDuplicatedNetNames(Dictionary<IDataCore, List<List<AbstractData>>> dic)
        {
            // Each queued list gets its own fresh name from its core, and each item's current name
            // is replaced through DataDictionary.ResetNetName directly rather than through the
            // command manager. Every rename is logged.
            if (dic.IsEmpty()) return;

            foreach (var core in dic.Keys)
            {
                foreach (var list in dic[core])
                {
                    var to = core.GetUniqeNetName();
                    var from = list.FirstOrDefault().SharedNetName;
                    foreach (var item in list)
                    {
                        core.DataManager.Objects.ResetNetName(item, item.SharedNetName, to);
                    }
                    Renrano.Utility.Debug.Logger.Default.Out("Reset name from " + from + " to " + to);
                }
            }
        }

        /// <summary>
        /// Copies the full point map but drops points where exactly two objects meet and both are
        /// signal wires. Example: two wire ends meeting at (10,0) with nothing else are dropped,
        /// but adding a label there makes three entries, so the point is kept.
        /// </summary>
        private Dictionary<PointL, List<AbstractData>> CreateNetPointsExcludingCrossWire()
        {
            var all_points = CreateNetPointMap(PointL.Empty);
            var result = new Dictionary<PointL, List<AbstractData>>();
            foreach (var pair in all_points)
            {
                var list = pair.Value;
                if (list.Count == 2 &&
                    list[0].ObjectType == ItemType.SignalWireItem &&
                    list[1].ObjectType == ItemType.SignalWireItem)
                    continue;
                result[pair.Key] = list;
            }
            return result;
        }

        /// <summary>
        /// Returns false for a null wire or point. In a cross-wire section the answer comes from
        /// the reduced map (or from exact NetPoints while the map is being built); otherwise it
        /// comes from CrossTest's on-line check between the wire's start and end points.
        /// </summary>
        private bool IsPointOnWire(SignalWire wire, PointLClass point)
        {
            if (wire == null || point == null) return false;
            if (excludingCrossWirePoint)
            {
                if (crossWireExcludedNetPoints != null)
                {
                    if (crossWireExcludedNetPoints.ContainsKey((PointL)point))
                        return crossWireExcludedNetPoints[(PointL)point].Contains(wire);
                    return false;
                }
                return wire.NetPoints.Any(p => p == point);
            }
            return CrossTest.Instance.CheckOnLine(wire.StartX, wire.StartY, wire.EndX, wire.EndY, point.X, point.Y);
        }
    }
}
