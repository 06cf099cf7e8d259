/*
 * Pours copper for one copper region: it builds clearance polygons around nearby objects, creates
 * thermal lines to same-net pad stacks, turns the region outline into filling shapes, and adds
 * those shapes and thermals to the data through commands. Excecute hands the work to PourExecutor,
 * which wraps the arguments in a CopperPourRequest and then runs these steps in order: net merge,
 * clearing old inner objects, outline geometry, thickness reset and filling shapes.
 * CopperPourWorker computes clearances and thermals once, in its constructor. Thermals are matched
 * only after the filling shapes exist in the data. For persistent coppers, isolated fill groups
 * may then be deleted and the selection rebuilt. While a section from
 * CreateSectionDisablePourToCopper is active, Excecute does nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;

#region // Using
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Data.PCB.Helper;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.Collection;
using Renrano.Utility.Converter;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using Renrano.Type;
using DataDictionary = Renrano.Data.PCB.DataDictionary;
using CopperFillingShapes = System.ValueTuple<System.Collections.Generic.IEnumerable<Renrano.Data.PCB.GeometryPolygon>, Renrano.Data.PCB.GeometryPolygon>;
using ClearanceInfo = System.ValueTuple<Renrano.Data.PCB.AbstractData, long>;
#endregion

namespace Renrano.Command.PCB.DetailCommand
{
    public partial class PourToCopperCommand
    {
        /// <summary>
        /// The one shared instance, created on the first read of Instance and reused after that.
        /// </summary>
        static PourToCopperCommand instance;

        /// <summary>ベタ作成の一括停止状態</summary>
        StateCondition<bool> disableCondition = new StateCondition<bool>(false, null);

        /// <summary>
        /// The constructor is private, so every caller goes through Instance, and the disable state
        /// in disableCondition is shared by all of them.
        /// </summary>
        PourToCopperCommand()
        {
        }

        public static PourToCopperCommand Instance
        {
            get
            {
                // The instance is created lazily on first access. Later reads return the same
                // object.
                if (instance == null)
                    instance = new PourToCopperCommand();
                return instance;
            }
        }

        /// <summary>導体とカットアウトを合成する</summary>
        /// <param name="copper">導体</param>
        /// <param name="cutouts">カットアウト</param>
        /// <param name="offset">変換時の調整用精度</param>
        /// <param name="isOnline">オンライン操作かどうか</param>
        /// <returns>DynamicCopperのリスト</returns>
        public List<DynamicCopper> MergeCopperWithVectors(AbstractCopper copper, List<Vectors> cutouts, long offset, bool isOnline)
            => Vectors.CreateDynamicCoppers(copper, Renrano.Data.PCB.PourToCopperCommand.Instance.MergeCopperWithVectors(copper, cutouts, offset, isOnline, true));

        /// <summary>孤立したベタ領域を求める</summary>
        /// <param name="window">PCBのコア</param>
        /// <param name="copperId">ダイナミックベタのID</param>
        /// <returns>孤立したフィリングシェイプのグループ</returns>
        internal List<DynamicCopper.GroupedFillingShapes> FindIsolatedCopperGroups(IPCBDataCore window, int copperId)
        {
            // An unknown ID, or an object that is not a DynamicCopper, gives an empty list rather
            // than null, so callers can test Count directly.
            if (!window.DataManager.Objects.AllObjectsContainsKey(copperId))
                return new List<DynamicCopper.GroupedFillingShapes>();
            if (!(window.DataManager.Objects[copperId] is DynamicCopper copper))
                return new List<DynamicCopper.GroupedFillingShapes>();

            // Groups are taken with their thermals, so the thermal count of each group can decide
            // below whether the group is even checked.
            var groups = copper.GetGroupedFillingContainingThermals();
            // With no net name there is nothing on the same net to connect to, so every group is
            // returned as isolated, even groups with several thermals.
            if (copper.SharedNetName == "")
                return groups.ToList();

            // At returns null when the net has no objects. The empty list used instead leaves
            // targets empty, so every group with fewer than two thermals ends up isolated.
            var netObjects = window.DataManager.Objects.NetObjects.At(copper.SharedNetName);
            if (netObjects == null)
                netObjects = new List<AbstractData>();

            var layer = copper.Layer;
            var copperArea = copper.GetArea();
            var targets = new List<AbstractData>();

            // Collects same-net objects that could touch the fill. It skips the copper itself, the
            // copper's own inner objects, other dynamic coppers, cutouts, objects off the copper's
            // layer, and objects whose bounding area misses the copper's area.
            foreach (var item in netObjects)
            {
                if (copper == item)
                    continue;
                if (copper.SharedInnerObjects.ContainsKey(item.ID))
                    continue;
                if (!item.GetLayerLength().In(layer))
                    continue;

                if (item is DynamicCopper)
                    continue;

                if (item.ItemType == PCBItemType.Cutout)
                    continue;
                if (string.IsNullOrEmpty(copper.SharedNetName) && item.SharedLayerType != StringTable.GetString(80673))
                    continue;
                if (!copperArea.IsHit(item.GetArea()))
                    continue;

                // For a pad stack, only its pad on this layer is tested, not the whole stack. A
                // stack with no pad on the layer contributes nothing.
                if (item is PadStack padStack)
                {
                    var pad = padStack.GetPad(layer, StringTable.GetString(80673));
                    if (pad != null)
                        targets.Add(pad);
                }
                else
                {
                    targets.Add(item);
                }
            }

            // Spatial index over the target areas with margin 0. Each key is the target's index in
            // targets, so GetHits returns positions that map straight back into the list.
            var space = new PCBDivisionedSpaceClearance(false, (RectangleL)copperArea, 0);
            for (var i = 0; i < targets.Count; i++)
                space.Add(i, targets[i].GetArea());

            var isolatedGroups = new List<DynamicCopper.GroupedFillingShapes>();
            using (var finder = new ClearanceFinder(window))
            {
                foreach (var group in groups)
                {
                    // A group that already carries two or more thermals is treated as connected
                    // and is never reported.
                    if (group.Thermals.Count >= 2)
                        continue;

                    // A group counts as isolated only if none of its filling shapes touches any
                    // target. The first contact found leaves both loops at once. Example: with
                    // three filling shapes where the second touches a same-net track, the third is
                    // never checked and the group is not added.
                    var hitCount = 0;
                    var isFillingShapesInMarginOnly = true;
                    foreach (var fillingShape in group.FillingShapes)
                    {
                        foreach (var index in space.GetHits(fillingShape.GetArea()))
                        {
                            var target = targets[index];
                            // A non-null result at zero clearance counts as contact with a
                            // same-net object. The strict search keeps a touched pad a contact
                            // even where it is an unconnected inner pad.
                            if (finder.FindClearance(fillingShape, target, 0, layer, null, null) != null)
                            {
                                hitCount++;
                                if (hitCount >= 1)
                                {
                                    isFillingShapesInMarginOnly = false;
                                    break;
                                }
                            }
                        }
                        if (isFillingShapesInMarginOnly == false)
                            break;
                    }
                    if (isFillingShapesInMarginOnly)
                        isolatedGroups.Add(group);
                }
            }

            return isolatedGroups;
        }

        /// <summary>孤立したベタ領域を求める</summary>
        /// <param name="window">PCBのコア</param>
        /// <param name="copperId">ID</param>
        /// <returns>孤立したスタティックベタとそのサーマルラインのID</returns>
        public List<int> FindUnConnectedCopper_Old(IPCBDataCore window, int copperId)
        {
            // Same guards as FindIsolatedCopperGroups: an unknown ID or a non-dynamic object gives
            // an empty list.
            if (!window.DataManager.Objects.AllObjectsContainsKey(copperId))
                return new List<int>();
            if (!(window.DataManager.Objects[copperId] is DynamicCopper copper))
                return new List<int>();
            // With an empty net name, every static copper ID is returned, without their thermal
            // line IDs.
            if (copper.SharedNetName == "")
                return copper.SharedInnerObjects.StaticCopperIDs.ToList();

            var list = window.DataManager.Objects.NetObjects.At(copper.SharedNetName);
            if (list == null)
                list = new List<AbstractData>();

            int layer = copper.Layer;
            RectangleLClass copperArea = copper.GetArea();
            // The tree covers the copper's area and holds clearance vectors of same-net objects,
            // filtered like FindIsolatedCopperGroups except for the area test, which the tree's
            // spatial search replaces.
            var tree = new TwoTree<Vectors>(copperArea);
            foreach (var item in list)
            {
                if (copper == item)
                    continue;
                if (copper.SharedInnerObjects.ContainsKey(item.ID))
                    continue;
                if (!item.GetLayerLength().In(layer))
                    continue;

                if (item is DynamicCopper)
                    continue;

                if (item.ItemType == PCBItemType.Cutout)
                    continue;
                if (string.IsNullOrEmpty(copper.SharedNetName) && item.SharedLayerType != StringTable.GetString(80680))
                    continue;

                tree.AddObject(item.GetClearanceVectors(layer));
            }

            var addList = new List<Pair<int, VectorsSet>>();
            var removeList = new List<Pair<int, VectorsSet>>();

            // Each static copper inside the dynamic copper gets its own contact count against the
            // same-net objects in tree.
            var copperAreaObjects = copper.SharedInnerObjects.For(copper.SharedInnerObjects.StaticCopperIDs).ToArray();
            for (var num = 0; num < copperAreaObjects.Length; num++)
            {
                var scopper = (StaticCopper)copperAreaObjects[num];
                // Type1 holds the outline vectors and Type2 the inner thickness vectors. A static
                // copper without outline vectors is skipped, so it lands in neither list and is
                // never removed.
                var outlineThickness = scopper.GetThicknessVectorsSet(false);
                var v = outlineThickness.Type1;
                if (v == null)
                    continue;

                var tree2 = new TwoTree<Vectors>(copperArea);
                var innerThickness = outlineThickness.Type2;
                tree2.AddObject(v);

                var thermalCount = 0;
                var thermalCountInLine = scopper.SharedInnerObjects.ThermalLines.Count();
                // Static coppers with two or more thermal lines are skipped. They stay, and they
                // do not shield neighbours in the second pass, because they are not in addList.
                if (thermalCountInLine >= 2)
                    continue;

                var oneThermal = thermalCountInLine == 1;

                // BruteForce pairs the outline v with candidates from tree. The callback swaps the
                // pair so source is always the other object. A hit is not counted when the first
                // inner-thickness vector that hits the source reports Type2 true.
                tree2.BruteForce(tree, (Vectors origin, Vectors target) =>
                {
                    var source = origin;
                    if (source == v)
                        source = target;
                    var hitOriginTarget = v.GetHitOrContainsAny(source, true, null);
                    if (hitOriginTarget == null)
                        return false;

                    var isInInner = false;
                    foreach (var inner in innerThickness)
                    {
                        var innerHit = inner.GetHitOrContainsAny(source, true, null);
                        if (innerHit != null)
                        {
                            isInInner = innerHit.Type2;
                            break;
                        }
                    }
                    if (isInInner)
                        return false;

                    // The callback answers true after the first counted contact, or after the
                    // second when the static copper has exactly one thermal line.
                    thermalCount++;
                    if (oneThermal)
                        return thermalCount >= 2;
                    return true;
                });
                // Removal means no more contacts than thermal lines. Example: zero thermal lines
                // and zero contacts gives removal, and one thermal line with one contact gives
                // removal. One thermal line with two contacts keeps the copper.
                if (thermalCount <= thermalCountInLine)
                    removeList.Add(new Pair<int, VectorsSet>(scopper.ID, outlineThickness));
                else
                    addList.Add(new Pair<int, VectorsSet>(scopper.ID, outlineThickness));
            }

            // The loop runs over a snapshot because removeList itself shrinks inside it. A single
            // pass compares each candidate only against kept coppers, so two touching removal
            // candidates both stay removed.
            var removeArray = removeList.ToArray();
            for (var num = 0; num < removeArray.Length; num++)
            {
                var copperPair = removeArray[num];
                var sourceVS = copperPair.Type2;
                foreach (var item2 in addList)
                {
                    var thermalOutline = item2.Type2;
                    //残すものとぶつかってるやつは削らないように
                    if (sourceVS.GetHitOrContainsAny(thermalOutline, true) != null)
                    {
                        removeList.Remove(copperPair);
                        break;
                    }
                }
            }

            // The result lists each removed static copper's ID followed by the IDs of all its
            // thermal lines, ready for one delete call.
            var infos = new List<int>();
            foreach (var item in removeList)
            {
                var target = window.DataManager.Objects[item.Type1];

                infos.Add(item.Type1);
                foreach (var id in target.SharedInnerObjects.AllThermalLineIDs)
                    infos.Add(id);
            }
            return infos;
        }

        /// <summary>銅箔のクリアランス形状を生成する</summary>
        /// <param name="core">PCBのコア</param>
        /// <param name="copper">導体本体</param>
        /// <param name="copper_geometry">導体の外形</param>
        /// <param name="thermals">生成したサーマルの格納先</param>
        /// <returns>クリアランス形状</returns>
        public List<GeometryPolygon> CreateClearanceShape(IPCBDataCore core, AbstractCopper copper, GeometryPolygon copper_geometry, List<ThermalInfo> thermals)
        {
            // Object clearances and thermals come only from the core step for dynamic coppers. A
            // static copper gets cutout clearances only, and thermals stays untouched.
            var return_list = new List<GeometryPolygon>();
            IGetablePourToCopperParameter parameter = copper;
            if (!copper.IsStatic)
                return_list = CreateClearanceShape_Core(core, copper, copper_geometry, thermals);

            // Each inner cutout becomes a polygon grown by the half outline thickness. Cutouts
            // that produce no polygon are dropped.
            var outlineThickness = parameter.OutlineThicknessHalf;
            return_list.AddRange(copper.SharedInnerObjects.ObjectTypeObjects(PCBItemType.Cutout).OfType<Cutout>()
                .Select(cutout => cutout.GenerateClearanceBasedGeometryPolygon(outlineThickness))
                .Where(k => k != null));

            // The whole list, core and cutout polygons alike, is reduced in place to the polygons
            // contained in the copper outline.
            CreateClearanceShape_Dynamic(copper_geometry, return_list, parameter.OutlineThicknessHalf);

            return return_list;
        }

        /// <summary>ベタの範囲内にあってクリアランスを取る対象のデータを列挙する</summary>
        IEnumerable<AbstractData> GetEnumarationSearchTargets(IPCBDataCore core, AbstractCopper copper, RectangleL area, ClearanceGeometryBuilder builder)
        {
            // Objects from the main collection and the taper collection are pre-filtered by
            // ClearanceObjectCollector. The method is a lazy iterator, so nothing is evaluated
            // until the caller enumerates it.
            var objects = core.DataManager.Objects.Objects.Concat(core.DataManager.TaperObjects.Values);
            foreach (var item in new ClearanceObjectCollector(core).FilterObjects(objects, true, false))
            {
                if (item == copper)
                    continue;
                // A route restricted area is ignored only when it is hidden both directly and by
                // attribute.
                if (item.ItemTypeBit == PCBItemType.BitType.RouteRestrictedArea && !item.SharedVisible && !item.GetAttributeVisible())
                    continue;

                if (!CanCreateClearanceShape(copper, item))
                    continue;

                // The builder grows the item's area by its clearance. A null area means no
                // clearance applies, and an area that misses the search area cannot cut into the
                // pour.
                var clearanceArea = builder.GetClearanceArea(item);

                if (clearanceArea == null)
                    continue;
                if (!area.IsHit(clearanceArea))
                    continue;
                yield return item;
            }
        }

        /// <summary>
        /// Pads and vias always qualify. Tracks, arcs, circles, thermal lines and filling shapes
        /// qualify only on the copper's layer and on a different net. Dynamic coppers, cutouts,
        /// holes and groups never qualify.
        /// </summary>
        bool CanCreateClearanceShape(AbstractCopper copper, AbstractData item)
        {
            switch (item.ItemType.ToBitType())
            {
                case PCBItemType.BitType.Pad:
                case PCBItemType.BitType.Via:
                    return true;
                case PCBItemType.BitType.DynamicCopper:
                case PCBItemType.BitType.Cutout:
                case PCBItemType.BitType.Hole:
                case PCBItemType.BitType.Group:
                    return false;
                case PCBItemType.BitType.Track:
                case PCBItemType.BitType.Arc:
                case PCBItemType.BitType.Circle:
                case PCBItemType.BitType.ThermalLine:
                    if (copper.Layer == item.SharedLayer && copper.NetName != item.SharedNetName)
                        return true;
                    return false;
                case PCBItemType.BitType.FillingShape:
                    if (copper.SharedLayer != item.SharedLayer)
                        return false;
                    if (copper.SharedNetName != item.SharedNetName)
                        return true;
                    return false;
                default:
                    // Remaining types: dimensions never qualify. Others qualify only on the
                    // copper's layer and when their layer type equals one of two string table
                    // entries.
                    if (item is AbstractDimension)
                        return false;
                    if (item.SharedLayer != copper.Layer)
                        return false;
                    if (item.SharedLayerType == StringTable.GetString(80671))
                        return true;
                    if (item.SharedLayerType == StringTable.GetString(80665))
                        return true;
                    return false;
            }
        }

        /// <summary>ダイナミックベタのクリアランス形状を生成する</summary>
        /// <returns>生成したクリアランス形状</returns>
        List<GeometryPolygon> CreateClearanceShape_Core(IPCBDataCore core, AbstractCopper copper, GeometryPolygon copperGeometry, List<ThermalInfo> thermals)
        {
            var result = new List<GeometryPolygon>();

            // Static coppers get no object clearances or thermals here, only an empty list.
            if (copper.IsStatic)
                return result;

            IGetablePourToCopperParameter parameter = copper;
            var builder = new ClearanceGeometryBuilder(core, copper);
            // The targets are materialized because they are enumerated twice: once for clearance
            // polygons and once to find same-net pad stacks.
            var targets = GetEnumarationSearchTargets(core, copper, parameter.GetAreaForGetClearanceTarget(), builder).ToArray();
            foreach (var target in targets)
                result.AddRange(builder.GetClearancePolygons(target));

            // Same-net pad stacks also got clearance polygons above, sized from the air gap. Here
            // they additionally receive thermals. Other-net pad stacks get clearance only.
            foreach (var padStack in targets.OfType<PadStack>().Where(k => k.NetName == copper.NetName))
                thermals.AddRange(CreateThermalInfos(core, copper, padStack));

            var restrictedPolygons = new List<GeometryPolygon>();
            // A route restricted area applies when it spans the copper's layer, does not list the
            // copper's net as allowed, and is not an area allowing no-net when the copper's net is
            // dummy or empty.
            foreach (var area in core.DataManager.Objects.AllObjectTypeObjects(PCBItemType.RouteRestrictedArea).Select(k => k as RouteRestrictedArea))
            {
                if (!area.GetLayerLength().In(copper.SharedLayer))
                    continue;
                if (area.AllowedNetNames.Contains(copper.SharedNetName))
                    continue;
                if (copper.SharedNetName.IsDummyNetOrEmptyNet() && area.AllowNoneNet)
                    continue;

                // Example: half outline thickness 50 and supplemental clearance 20 give the area
                // polygons an offset of 70.
                var offset = parameter.OutlineThicknessHalf + area.SharedSupplementalClearance;
                restrictedPolygons.AddRange(area.ToDrawAreaGeometryPolygons(offset));
            }

            if (restrictedPolygons.Count > 0)
            {
                // Restricted polygons are clipped to the copper outline before being added. The
                // caller clips the whole result again afterwards.
                CreateClearanceShape_Dynamic(copperGeometry, restrictedPolygons, parameter.OutlineThicknessHalf);
                result.AddRange(restrictedPolygons);
            }

            // Runs after all thermals are collected, so it can check every same-net track on the
            // layer against each thermal's direction.
            RemoveThermalsAlongTracks(copper.NetName, copper.Layer, thermals, core.DataManager.Objects.Objects);

            return result;
        }

        /// <summary>同じネットのパッドスタックに対するサーマルを生成する</summary>
        IEnumerable<ThermalInfo> CreateThermalInfos(IPCBDataCore core, AbstractCopper copper, PadStack padStack)
        {
            var list = new List<ThermalInfo>();
            var layer = copper.SharedLayer;
            // An unplated stack whose clearance flags on this layer include Hole gets no thermals
            // at all.
            if (!padStack.SharedPlated)
            {
                if ((padStack.CheckEnableClearance(layer, true) & PadStack.EnableClearanceType.Hole) != 0)
                    return list;
            }

            // Without a copper-connect rule the connection defaults to Fill, which returns here.
            // So copperSetting is non-null whenever the code gets past this check.
            var connectionType = CopperConnectionSettingType.Fill;
            var copperSetting = core.Environment.DesignRule.GetCopperConnect(core.DesignRuleMap, layer, padStack);
            if (copperSetting != null)
                connectionType = copperSetting.SharedConnectType;
            if (connectionType == CopperConnectionSettingType.Fill)
                return list;

            IGetablePourToCopperParameter parameter = copper;
            var enableClearance = padStack.CheckEnableClearance(layer, true);
            var pad = padStack.GetPad(layer, StringTable.GetString(80640));
            // On an inner layer with a pad, any connection other than Non is forced to Land-only
            // clearance, whatever the stack reported.
            if (AbstractLayer.IsInnerLayer(layer) && pad != null && connectionType != CopperConnectionSettingType.Non)
                enableClearance = PadStack.EnableClearanceType.Land;

            // Thermals need the Land flag and the Thermal connection type. Non, or a stack without
            // the Land flag, gives none.
            if ((enableClearance & PadStack.EnableClearanceType.Land) == 0 || connectionType != CopperConnectionSettingType.Thermal)
                return list;

            long conductorThickness = copperSetting != null ? copperSetting.ConductorThickness : 0L;
            // Skewed rules set thermal spokes at 45 degrees, and all others at 90 degrees,
            // converted to the internal angle unit.
            long angle = copperSetting != null && copperSetting.IsSkew ? UnitConverterD.Degree2Du(45d) : UnitConverterD.Degree2Du(90d);

            var copperVectors = copper.GetClearanceVectors();
            var padVectors = pad.GetClearanceVectors(layer);
            // When the copper's clearance vectors do not touch the pad, no thermal is created,
            // even for a pad of the same net.
            if (copperVectors.GetHitOrContainsAny(padVectors, null) == null)
                return list;

            var isTwoConductor = copperSetting != null && copperSetting.SharedConductorType == CopperConductorType.Two;
            // Each thermal vector becomes a ThermalLine on the copper's net and layer, with the
            // rule's conductor thickness. Each ThermalInfo records the half outline thickness used
            // to place its check points.
            foreach (var vector in pad.GetThermalVectors(copperSetting.AirGap, conductorThickness, angle, isTwoConductor, parameter.OutlineThicknessHalf))
            {
                var line = new ThermalLine(copper.SharedNetName, vector.SharedStartPointX, vector.SharedStartPointY, vector.SharedEndPointX, vector.SharedEndPointY, conductorThickness, copper.SharedLayer);
                list.Add(new ThermalInfo(line, parameter.OutlineThicknessHalf));
            }
            return list;
        }

        /// <summary>配線と同じ方向に伸びているサーマルを取り除く</summary>
        /// <param name="netName">ネット名</param>
        /// <param name="layer">レイヤー</param>
        /// <param name="thermals">サーマル</param>
        /// <param name="objects">全データ</param>
        void RemoveThermalsAlongTracks(string netName, int layer, List<ThermalInfo> thermals, IEnumerable<AbstractData> objects)
        {
            if (thermals.Count > 0)
            {
                // Maps each endpoint of a same-net signal track on the layer to the opposite
                // endpoints, in both directions, so a lookup by pad-side point finds every track
                // that leaves it.
                var saveLineList = new Dictionary<PointL, List<PointL>>();
                foreach (var item in objects)
                {
                    if (!item.IsSignalTrack)
                        continue;
                    if (item.SharedNetName != netName)
                        continue;
                    if (item.SharedLayer != layer)
                        continue;

                    var trackStart = item.GetStartPoint();
                    var trackEnd = item.GetEndPoint();
                    if (saveLineList.ContainsKey(trackStart) == false)
                        saveLineList[trackStart] = new List<PointL>();

                    saveLineList[trackStart].Add(trackEnd);
                    if (saveLineList.ContainsKey(trackEnd) == false)
                        saveLineList[trackEnd] = new List<PointL>();
                    saveLineList[trackEnd].Add(trackStart);
                }
                // The loop iterates a snapshot because thermals is modified inside it.
                var thermalArray = thermals.ToArray();
                foreach (var thermal in thermalArray)
                    if (saveLineList.ContainsKey(thermal.ThermalLine.GetPadSidePoint()))
                    {
                        var padSidePoint = thermal.ThermalLine.GetPadSidePoint();
                        // A thermal is dropped when its direction from the pad-side point exactly
                        // equals the direction to some track's other end. Example: a track from
                        // (0,0) to (100,0) removes a thermal from (0,0) to (50,0) but keeps one
                        // from (0,0) to (0,50).
                        var thermalAngle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(padSidePoint, thermal.ThermalLine.GetCopperSidePoint());
                        foreach (var point in saveLineList[padSidePoint])
                        {
                            if (thermalAngle == Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(padSidePoint, point))
                            {
                                thermals.Remove(thermal);
                                break;
                            }
                        }
                    }
            }
        }

        /// <summary>導体の外形に含まれるクリアランス形状だけを残す</summary>
        void CreateClearanceShape_Dynamic(GeometryPolygon copperGeometry, List<GeometryPolygon> polygons, long outlineThickness)
        {
            // The result is materialized before Clear, so it is built while the input polygons are
            // still in the list. The caller's list is then replaced in place.
            var contained = GeoCalculator.GetContainsGeometries(copperGeometry, polygons, outlineThickness).ToArray();
            polygons.Clear();
            polygons.AddRange(contained);
        }

        public void Excecute(IPCBDataCore window, AbstractCopper copper, bool? is_delete_floting_copper = null, bool is_net_merge = true)
        {
            // While a disable section is in effect, the pour request is dropped entirely, with no
            // deferred run.
            if (disableCondition.State)
                return;
            new PourExecutor(window, copper, is_delete_floting_copper, is_net_merge).Run();
        }

        ///<summary>ベタ作成の一括停止</summary>
        public IDisposable CreateSectionDisablePourToCopper()
            => disableCondition.CreateSection_Change(true);

        /// <summary>クリアランスとサーマルを計算してフィリングシェイプに割り当てる</summary>
        class CopperPourWorker
        {
            /// <summary>
            /// Set only when the copper outline polygon exists. Callers must check IsValid before
            /// reading results, because the arrays stay null otherwise.
            /// </summary>
            bool isValid;
            IPCBDataCore core;
            AbstractCopper copper;
            IGetablePourToCopperParameter parameter;
            /// <summary>
            /// Clearance polygons and candidate thermals are computed once, in the constructor.
            /// Later filtering replaces the thermals array rather than editing it.
            /// </summary>
            GeometryPolygon[] clearanceShapes;
            ThermalInfo[] thermals;
            (ThermalLine, FillingShape)[] thermalFillings;
            GeometryPolygon copperGeometry;

            public bool IsValid()
            {
                return isValid;
            }

            void SetValid(bool value)
            {
                isValid = value;
            }

            public CopperPourWorker(IPCBDataCore core, AbstractCopper copper)
            {
                this.core = core;
                this.copper = copper;
                parameter = copper;
                // All clearance and thermal work happens during construction. A null copper
                // outline leaves the worker invalid.
                if (CreateClearance())
                    SetValid(true);
            }

            public CopperFillingShapes GetClearanceResult()
            {
                // Returns the clearance polygons together with the copper outline, the pair
                // GeoCalculator.CreateFillingShapes expects.
                return (clearanceShapes, copperGeometry);
            }

            /// <summary>フィリングシェイプに接続するサーマルラインを求める</summary>
            /// <param name="fillingShapes">追加したフィリングシェイプ</param>
            /// <returns>サーマルラインと接続先のフィリングシェイプ</returns>
            public IEnumerable<(ThermalLine, FillingShape)> GetThermalFillings(IEnumerable<FillingShape> fillingShapes)
            {
                // Filtering and matching run on every call and narrow the thermals field, so a
                // second call starts from the already filtered set. The filling shapes must
                // already be in the data, because blocked-thermal checks read the layer's objects.
                ConnectThermals(fillingShapes);
                return thermalFillings;
            }

            bool CreateClearance()
            {
                // A null outline aborts before anything is computed, leaving the arrays null.
                var geometry = parameter.GetCopperOutlinePolygon();
                if (geometry == null)
                    return false;

                var list = new List<ThermalInfo>();
                clearanceShapes = PourToCopperCommand.Instance.CreateClearanceShape(core, copper, geometry, list).ToArray();
                copperGeometry = geometry;
                thermals = list.ToArray();
                return true;
            }

            void ConnectThermals(IEnumerable<FillingShape> fillingShapes)
            {
                // Order matters: thermals blocked by other objects or by cutouts are removed
                // first, so only the survivors are matched to filling shapes.
                FilterBlockedThermals();
                FilterThermalsInCutouts();
                MatchThermalsToFillings(fillingShapes);
            }

            /// <summary>他のデータとクリアランス違反になるサーマルを取り除く</summary>
            void FilterBlockedThermals()
            {
                // Obstacles are the layer's objects except dynamic coppers and cutouts, plus
                // restricted areas on the layer that target this copper. Filling shapes added just
                // before this call are included.
                var objects = core.DataManager.Objects.GetLayerObjects(copper.SharedLayer, copper.SharedLayerType)
                    .Where(t => !t.ItemType.EqualsAny(PCBItemType.DynamicCopper, PCBItemType.Cutout))
                    .Concat(core.DataManager.Objects.GetLayerObjects(copper.SharedLayer, StringTable.GetString(80759)).OfType<RouteRestrictedArea>().Where(t => t.IsTarget(copper)))
                    .ToArray();
                var obstacles = new TwoTree<AbstractData>(copper.GetArea(), objects);
                // A thermal is kept only if no obstacle conflicts with it. The clearance accesser
                // is fetched again for each thermal.
                thermals = thermals.Where(t => IsClearFromObstacles(copper, core.Environment.DesignRule.GetClearanceAccesser(core.DesignRuleMap), obstacles, t.ThermalLine)).ToArray();
            }

            /// <summary>カットアウト内にパッド側の端点があるサーマルを取り除く</summary>
            void FilterThermalsInCutouts()
            {
                // A copper without cutouts leaves the thermals unchanged.
                if (!copper.SharedInnerObjects.CutoutIDs.Any())
                    return;

                var remained = new HashSet<ThermalInfo>();
                var allCutoutVectors = copper.SharedInnerObjects.Cutouts.OfType<Cutout>().Select(t => t.GetClearanceVectors()).ToArray();
                foreach (var thermal in thermals)
                {
                    var padSidePoint = thermal.ThermalLine.GetPadSidePoint();
                    // A thermal is dropped when its pad-side point lies inside, or on the edge of,
                    // any cutout's clearance vectors.
                    if (allCutoutVectors.Any(cutoutVectors => cutoutVectors.Contains(padSidePoint.X, padSidePoint.Y, true)))
                        continue;
                    remained.Add(thermal);
                }
                // The array is replaced only when something was removed. The set does not keep the
                // original order.
                if (thermals.Length != remained.Count)
                    thermals = remained.ToArray();
            }

            /// <summary>サーマルの判定点がすべて含まれるフィリングシェイプを接続先にする</summary>
            void MatchThermalsToFillings(IEnumerable<FillingShape> fillingShapes)
            {
                // The filling area is grown by the half outline thickness, using the same ToMargin
                // with a negated value as the clearance areas, so thermals lying just outside a
                // filling's bounds still become candidates.
                var outlineThickness = parameter.OutlineThicknessHalf;
                var remainedThermals = new List<ThermalInfo>(thermals);
                var matched = new List<(ThermalLine, FillingShape)>();

                foreach (var item in fillingShapes)
                {
                    // Every thermal is matched, so the remaining filling shapes need no checks.
                    if (remainedThermals.Count == 0)
                        break;
                    var candidates = new List<ThermalInfo>();

                    var rangeArea = item.GetArea().ToMargin(-outlineThickness);

                    foreach (var item2 in remainedThermals)
                    {
                        if (rangeArea.IsHit(item2.ThermalLine.GetArea()))
                            candidates.Add(item2);
                    }
                    if (candidates.Count <= 0)
                        continue;

                    var prepared = PrepareFillingSpace(item);
                    foreach (var item2 in candidates)
                    {
                        var isAffected = false;
                        // Each check point not yet marked counts as covered if it lies inside the
                        // filling, boundary included, or near one of its edges. Marks persist
                        // across fillings. Example: points 0 to 2 inside filling A and 3 to 4
                        // inside filling B leave the thermal unmatched at A and match it to B.
                        for (var j2 = 0; j2 < item2.CheckPoints.Length; j2++)
                        {
                            if (!item2.ContainedPointIndexs[j2])
                            {
                                var point = item2.CheckPoints[j2];
                                if (prepared.Item3.Contains(point.X, point.Y, true))
                                {
                                    item2.ContainedPointIndexs[j2] = true;
                                }
                                else
                                {
                                    var isMergeCopper = false;
                                    foreach (var index in prepared.Item1.GetHits(point))
                                    {
                                        var closestPoints = prepared.Item2[index].GetClosestPoints(point);
                                        // An edge counts as near when the closest-point distance
                                        // is below the half outline thickness. Example: with half
                                        // thickness 50, a distance of 30 covers the point and a
                                        // distance of 60 does not.
                                        if (closestPoints != null && Renrano.Utility.Math.Instance.Diagonal(closestPoints.Type1, closestPoints.Type2) < outlineThickness)
                                        {
                                            isMergeCopper = true;
                                            break;
                                        }
                                    }
                                    if (isMergeCopper)
                                    {
                                        item2.ContainedPointIndexs[j2] = true;
                                    }
                                    else
                                    {
                                        isAffected = true;
                                    }
                                }
                            }
                        }
                        // A thermal matches the filling that covers its last uncovered points, and
                        // it is removed so no later filling claims it. Thermals never matched are
                        // never added.
                        if (isAffected == false)
                        {
                            remainedThermals.Remove(item2);
                            matched.Add((item2.ThermalLine, item));
                        }
                    }
                }
                // Stored for GetThermalFillings. Each pair links one thermal line to exactly one
                // filling shape.
                thermalFillings = matched.ToArray();
            }

            bool IsClearFromObstacles(AbstractCopper target, ClearanceAccesser accesser, TwoTree<AbstractData> obstacles, AbstractData thermalLine)
            {
                var isClear = true;
                var source = new List<AbstractData> { thermalLine };
                // A one-item tree holding just the thermal line lets BruteForce pair it with
                // nearby obstacles.
                var sourceTree = new TwoTree<AbstractData>(target.GetArea(), source);
                obstacles.BruteForce(sourceTree, (AbstractData first, AbstractData second) =>
                {
                    var item = first;
                    var other = second;
                    // The pair order from BruteForce is not fixed, so the thermal line is moved
                    // into item.
                    if (second.ItemType == PCBItemType.ThermalLine)
                    {
                        item = second;
                        other = first;
                    }

                    // Same-net objects, pairs with no rule, and pairs with a negative clearance
                    // never block a thermal.
                    if (item.SharedNetName == other.SharedNetName)
                        return;
                    var clearance = accesser.GetClearance(item, other, item.SharedLayer);
                    if (!clearance.HasValue)
                        return;
                    if (clearance.Value < 0L)
                        return;
                    // The thermal is grown by the required clearance and tested against the other
                    // object's plain vectors. Missing vectors or no overlap leave the pair clear.
                    var vectors = item.GetClearanceVectors(item.SharedLayer, clearance.Value);
                    var otherVectors = other.GetClearanceVectors(other.SharedLayer);
                    if (vectors == null || otherVectors == null)
                        return;
                    if (vectors.GetHitOrContainsAny(otherVectors, false, null) == null)
                        return;

                    // If the grown thermal also reaches a hole or mesh hole of the filling shape,
                    // or a cutout of another object, the overlap is excused. Only unexcused
                    // overlaps set isClear to false.
                    if (other is FillingShape fillingShape)
                    {
                        foreach (var hole in fillingShape.HoleShapes.Concat(fillingShape.MeshHoleShapes))
                        {
                            if (vectors.GetHitOrContainsAny(hole.GetClearanceVectors(), true, null) != null)
                                return;
                        }
                    }
                    else if (other.SharedInnerObjects != null && other.SharedInnerObjects.CutoutIDs.Any())
                    {
                        foreach (var cutout in other.SharedInnerObjects.For(other.SharedInnerObjects.CutoutIDs))
                        {
                            if (vectors.GetHitOrContainsAny(((Cutout)cutout).GetClearanceVectors(), true, null) != null)
                                return;
                        }
                    }
                    isClear = false;
                });
                return isClear;
            }

            (PCBDivisionedSpaceClearance, List<AbstractVector>, VectorsSet, FillingShape) PrepareFillingSpace(FillingShape fillingShape)
            {
                // Indexes every outline and cutout vector of the filling. Each key is the vector's
                // position in the list, so GetHits results index it directly.
                var vectorsSet = fillingShape.ToVectorsSet();
                var list = new List<AbstractVector>();
                // Using half the outline thickness as the tree margin makes check points near an
                // edge, not only inside it, return that edge as a hit.
                var tree = new PCBDivisionedSpaceClearance(false, (RectangleL)fillingShape.GetArea(), parameter.OutlineThicknessHalf);
                foreach (var item in vectorsSet.Outlines)
                {
                    tree.Add(list.Count, item.GetArea());
                    list.Add(item);
                }
                if (vectorsSet.Cutouts != null)
                {
                    foreach (var item in vectorsSet.Cutouts)
                    {
                        foreach (var item2 in item)
                        {
                            tree.Add(list.Count, item2.GetArea());
                            list.Add(item2);
                        }
                    }
                }
                return (tree, list, vectorsSet, fillingShape);
            }
        }

        /// <summary>ベタ作成の要求内容</summary>
        class CopperPourRequest
        {
            IPCBDataCore core;
            AbstractCopper copper;
            bool? deleteFloatingCopper;
            bool isNetMerge;
            bool isTemporary;
            int resolution;

            public AbstractCopper GetCopper() { return this.copper; }
            public bool IsTemporary()
            {
                return this.isTemporary;
            }
            public bool IsPersistent()
            {
                return !this.isTemporary;
            }
            public bool IsNetMerge()
            {
                return this.isNetMerge;
            }
            public bool? GetDeleteFloatingCopper()
            {
                return this.deleteFloatingCopper;
            }
            public int GetResolution()
            {
                return this.resolution;
            }
            public CopperPourRequest(IPCBDataCore core, AbstractCopper copper, bool? deleteFloatingCopper, bool isNetMerge)
            {
                this.core = core;
                this.copper = copper;
                this.deleteFloatingCopper = deleteFloatingCopper;
                this.isNetMerge = isNetMerge;
                if (this.copper != null)
                {
                    // A copper counts as temporary when it is not yet in the main data, or when it
                    // also exists in the temporary data. Temporary coppers are edited directly
                    // instead of through commands.
                    this.isTemporary = (!this.core.DataManager.Objects.AllObjectsContainsKey(this.copper.ID)) || this.core.TempDataManager.Objects.AllObjectsContainsKey(this.copper.ID);

                    // A null copper leaves every field at its default, and HasCopper then stops
                    // Run.
                    this.resolution = CalcResolution(this.copper);
                }
            }
            public bool HasCopper()
            {
                if (this.copper == null)
                    return false;
                return true;
            }
            public void ResetCopperThickness()
            {
                // Only mesh coppers with a pattern fill have their outline and inner line
                // thickness reset to zero.
                if (!this.copper.SharedUseMesh)
                    return;
                if (this.copper.SharedPlaneFilledType != PlaneFilledType.Pattern)
                    return;

                // A temporary copper is changed in place.
                if (this.isTemporary)
                {
                    long thickness;
                    this.copper.InnerlineThickness = thickness = 0L;
                    this.copper.OutlineThickness = thickness;
                    return;
                }

                // For a persistent copper, a zero-thickness clone with the same cached cutouts
                // replaces the request's copper. Later GetCopper calls return the clone.
                var clone = this.copper.Clone(false) as AbstractCopper;
                long cloneThickness;
                clone.InnerlineThickness = cloneThickness = 0L;
                clone.OutlineThickness = cloneThickness;
                clone.CachedCutouts = this.copper.CachedCutouts;
                this.copper = clone;
            }
            int CalcResolution(AbstractCopper target)
            {
                // Mesh coppers with a non-pattern fill, or with a nonzero pattern diameter, get
                // resolution 0.
                if (target.SharedUseMesh)
                {
                    if (target.SharedPlaneFilledType != PlaneFilledType.Pattern)
                        return 0;
                    if (target.SharedPatternDiameter != 0L)
                        return 0;
                }

                RectangleLClass area = target.GetArea();
                // Resolution depends on the smaller side of the area: 0 below 10,000,000,000, 6
                // above 20,000,000,000, and 4 otherwise. Example: 15,000,000,000 by 30,000,000,000
                // gives 4.
                long num = (area.Height < area.Width) ? area.Height : area.Width;
                if (num < 10000000000L)
                    return 0;
                if (num > 20000000000L)
                    return 6;
                return 4;
            }
        }

        /// <summary>サーマルラインとその接続判定点</summary>
        public class ThermalInfo
        {
            ThermalLine thermalLine;
            PointL[] checkPoints;
            bool[] containedPointIndexs;

            /// <summary>
            /// The check points lie on a half-width circle around the line's end point.
            /// </summary>
            public ThermalInfo(ThermalLine line, long copperOutlineThicknessHalf)
            {
                this.ThermalLine = line;

                // Point 0 lies straight ahead along the line's direction. Points 1 to 4 are
                // rotated either way by two fixed angle offsets. Example: thickness 100 gives edge
                // 50, so for a line pointing along +x, point 0 is the end point plus (50,0).
                var dir = line.GetLineAngle();
                // Integer division: an odd thickness such as 101 gives edge 50.
                var edge = line.SharedLineThickness / 2;
                var p0x = line.SharedEndPointX + (long)(Renrano.Utility.Math.ToCos(dir) * edge);
                var p0y = line.SharedEndPointY + (long)(Renrano.Utility.Math.ToSin(dir) * edge);
                var angle1 = dir.AsAngle().Add(90000000000L);
                var p1x = line.SharedEndPointX + (long)(Renrano.Utility.Math.ToCos(angle1) * edge);
                var p1y = line.SharedEndPointY + (long)(Renrano.Utility.Math.ToSin(angle1) * edge);
                var angle2 = dir.AsAngle().Add(-90000000000L);
                var p2x = line.SharedEndPointX + (long)(Renrano.Utility.Math.ToCos(angle2) * edge);
                var p2y = line.SharedEndPointY + (long)(Renrano.Utility.Math.ToSin(angle2) * edge);
                var angle3 = dir.AsAngle().Add(45000000000L);
                var p3x = line.SharedEndPointX + (long)(Renrano.Utility.Math.ToCos(angle3) * edge);
                var p3y = line.SharedEndPointY + (long)(Renrano.Utility.Math.ToSin(angle3) * edge);
                var angle4 = dir.AsAngle().Add(-45000000000L);
                var p4x = line.SharedEndPointX + (long)(Renrano.Utility.Math.ToCos(angle4) * edge);
                var p4y = line.SharedEndPointY + (long)(Renrano.Utility.Math.ToSin(angle4) * edge);

                this.CheckPoints = new PointL[5];
                this.CheckPoints[0] = new PointL(p0x, p0y);
                this.CheckPoints[1] = new PointL(p1x, p1y);
                this.CheckPoints[2] = new PointL(p2x, p2y);
                this.CheckPoints[3] = new PointL(p3x, p3y);
                this.CheckPoints[4] = new PointL(p4x, p4y);

                // All five flags start false. MatchThermalsToFillings sets them as fillings cover
                // the points and keeps them between fillings.
                this.ContainedPointIndexs = new bool[this.CheckPoints.Length];
            }
            public ThermalLine ThermalLine { get { return this.thermalLine; } set { this.thermalLine = value; } }
            public PointL[] CheckPoints { get { return this.checkPoints; } set { this.checkPoints = value; } }
            public bool[] ContainedPointIndexs { get { return this.containedPointIndexs; } set { this.containedPointIndexs = value; } }
        }

        /// <summary>ベタとデータの間のクリアランスを求める</summary>
        class ClearanceCalculator
        {
            DRCClearanceCommand.ClearanceChecker checker;
            long supplement;
            IGetablePourToCopperParameter parameter;
            int layer;
            AbstractCopper copper;

            public ClearanceCalculator(IPCBDataCore core, AbstractCopper copper)
            {
                parameter = copper;
                layer = copper.Layer;
                this.copper = copper;
                checker = DRCClearanceCommand.ClearanceChecker.Create(core);
                // The outline half thickness and the copper's supplemental clearance are added on
                // top of every rule clearance.
                supplement = parameter.OutlineThicknessHalf + copper.SupplementalClearance;
            }

            /// <summary>ベタの外形線の太さと補足クリアランスを加えたクリアランスを求める</summary>
            public long? GetClearanceWithSupplement(AbstractData item, bool isHole = false)
            {
                // With no rule the result is null, which callers read as no clearance. A negative
                // rule value is clamped to 0. Example: half thickness 50 and supplemental 10 give
                // 60 for a rule of -5 and 260 for a rule of 200.
                var clearance = checker.GetClearance(copper, item, layer, isHole);
                if (!clearance.HasValue)
                    return null;
                var value = clearance.Value < 0L ? 0L : clearance.Value;
                return value + supplement;
            }
        }

        /// <summary>クリアランスの領域と形状を生成する</summary>
        class ClearanceGeometryBuilder
        {
            IPCBDataCore core;
            AbstractCopper copper;
            IGetablePourToCopperParameter parameter;
            ClearanceCalculator calculator;

            public ClearanceGeometryBuilder(IPCBDataCore core, AbstractCopper copper)
            {
                this.core = core;
                this.copper = copper;
                parameter = copper;
                calculator = new ClearanceCalculator(this.core, copper);
            }

            /// <summary>クリアランスを含めた領域を求める</summary>
            public RectangleLClass GetClearanceArea(AbstractData item)
            {
                switch (item.ItemType.ToBitType())
                {
                    case PCBItemType.BitType.Pad:
                    case PCBItemType.BitType.Via:
                        {
                            // A pad stack's area is the union of each pad or drill area, grown by
                            // that part's clearance. Parts with a negative clearance are left out.
                            var builder = new MaximalAreaBuilder();
                            foreach (var info in GetPadStackClearanceInfos(item as PadStack))
                            {
                                if (info.Item2 < 0L)
                                    continue;
                                builder.AddArea(info.Item1.GetArea().ToMargin(-info.Item2));
                            }
                            return builder.BuildClass();
                        }
                    default:
                        {
                            // Other items are grown by the rule clearance plus the supplement.
                            // Without a rule the result is null, and the item is skipped as a
                            // search target.
                            var clearance = calculator.GetClearanceWithSupplement(item);
                            if (!clearance.HasValue)
                                return null;
                            if (clearance.Value < 0L)
                                return null;

                            return item.GetArea().ToMargin(-clearance.Value);
                        }
                }
            }

            /// <summary>クリアランス形状を列挙する</summary>
            public IEnumerable<GeometryPolygon> GetClearancePolygons(AbstractData item)
            {
                // Pads and vias may yield pad and drill polygons. Tracks, arcs, circles, thermal
                // lines and filling shapes yield one polygon each. Every other type is expanded
                // into all the geometries of its polygon.
                switch (item.ItemType.ToBitType())
                {
                    case PCBItemType.BitType.Pad:
                    case PCBItemType.BitType.Via:
                        return GetPadStackClearancePolygons(item);
                    case PCBItemType.BitType.Track:
                    case PCBItemType.BitType.Arc:
                    case PCBItemType.BitType.Circle:
                    case PCBItemType.BitType.ThermalLine:
                        return GetSimpleClearancePolygons(item);
                    case PCBItemType.BitType.FillingShape:
                        return GetSingleClearancePolygon(item);
                    default:
                        return GetItemClearancePolygons(item);
                }
            }

            IEnumerable<GeometryPolygon> GetSimpleClearancePolygons(AbstractData item)
            {
                var clearance = calculator.GetClearanceWithSupplement(item);
                if (!clearance.HasValue)
                    yield break;
                // An item that cannot generate a clearance polygon yields nothing, even when a
                // rule exists.
                if (!(item is IClearanceBasedGeometryPolygonGenerator generator))
                    yield break;
                yield return generator.GenerateClearanceBasedGeometryPolygon(clearance.Value);
            }

            IEnumerable<GeometryPolygon> GetPadStackClearancePolygons(AbstractData item)
            {
                foreach (var info in GetPadStackClearanceInfos(item as PadStack))
                {
                    // Each pad or drill sized by the pad-stack rules yields a polygon grown by
                    // that part's own clearance.
                    if (!(info.Item1 is IClearanceBasedGeometryPolygonGenerator generator))
                        continue;
                    yield return generator.GenerateClearanceBasedGeometryPolygon(info.Item2);
                }
            }

            IEnumerable<GeometryPolygon> GetSingleClearancePolygon(AbstractData item)
            {
                var clearance = calculator.GetClearanceWithSupplement(item);
                if (!clearance.HasValue)
                    yield break;
                if (!(item is IClearanceBasedGeometryPolygonGenerator generator))
                    yield break;
                yield return generator.GenerateClearanceBasedGeometryPolygon(clearance.Value);
            }

            IEnumerable<GeometryPolygon> GetItemClearancePolygons(AbstractData item)
            {
                var clearance = calculator.GetClearanceWithSupplement(item);
                if (!clearance.HasValue)
                    yield break;

                var target = item;
                // For one layer type, taken from a string table entry, the clearance is built from
                // a clone whose line thickness is zero, so the stored item keeps its thickness.
                if (item.SharedLayerType == StringTable.GetString(80762))
                {
                    target = item.Clone(true);
                    target.SharedLineThickness = 0L;
                }
                foreach (var polygon in GenerateGeometries(target, clearance.Value))
                    yield return polygon;
            }

            static IEnumerable<GeometryPolygon> GenerateGeometries(AbstractData item, long clearance)
            {
                var generator = item as IClearanceBasedGeometryPolygonGenerator;
                if (generator == null)
                    yield break;

                PCBTester.Set(item.BelongDataCore);
                var polygon = generator.GenerateClearanceBasedGeometryPolygon(clearance);
                if (polygon == null)
                    yield break;
                // The generated polygon is split into every geometry it contains, so multi-part
                // shapes produce several polygons.
                foreach (var geometry in GeoCalculator.EnumAllGeometry(polygon, false))
                    yield return geometry;
            }

            IEnumerable<ClearanceInfo> GetPadStackClearanceInfos(PadStack padStack)
            {
                // A same-net pad stack is cleared by the air gap of its connection rule. An
                // other-net stack is cleared by the normal rule clearance.
                if (padStack.NetName == copper.NetName)
                    return GetSameNetPadStackClearanceInfos(padStack);
                return GetOtherNetPadStackClearanceInfos(padStack);
            }

            /// <summary>同じネットのパッドスタックのクリアランス情報を列挙する</summary>
            IEnumerable<ClearanceInfo> GetSameNetPadStackClearanceInfos(PadStack padStack)
            {
                var layer = copper.SharedLayer;
                // An unplated stack with the Hole flag yields only its drill, cleared with the
                // hole rule. When that rule or generator is missing, the connection-rule path
                // below runs instead.
                if (!padStack.SharedPlated && (padStack.CheckEnableClearance(layer, true) & PadStack.EnableClearanceType.Hole) != 0)
                {
                    var holeDrill = padStack.SharedDrill;
                    var holeClearance = calculator.GetClearanceWithSupplement(holeDrill, true);
                    if (holeClearance.HasValue && holeDrill is IClearanceBasedGeometryPolygonGenerator)
                    {
                        yield return (holeDrill, holeClearance.Value);
                        yield break;
                    }
                }

                // A missing rule defaults to Fill, meaning solid contact and no clearance. So
                // copperSetting is non-null from here on.
                var connectionType = CopperConnectionSettingType.Fill;
                var copperSetting = core.Environment.DesignRule.GetCopperConnect(core.DesignRuleMap, layer, padStack);
                if (copperSetting != null)
                    connectionType = copperSetting.SharedConnectType;
                if (connectionType == CopperConnectionSettingType.Fill)
                    yield break;

                // Example: air gap 200 and half outline thickness 50 give a clearance of 250 for
                // both drill and pad.
                var airGap = copperSetting.AirGap + parameter.OutlineThicknessHalf;
                var enableClearance = padStack.CheckEnableClearance(layer, true);
                var pad = padStack.GetPad(layer, StringTable.GetString(80747));
                // Inner layers with a pad and any connection other than Non clear only the land,
                // the same override CreateThermalInfos uses.
                if (AbstractLayer.IsInnerLayer(layer) && pad != null && connectionType != CopperConnectionSettingType.Non)
                    enableClearance = PadStack.EnableClearanceType.Land;

                // Drill and pad are checked separately, so a stack whose flags include both yields
                // two entries.
                if ((enableClearance & PadStack.EnableClearanceType.Hole) != 0)
                {
                    var drill = padStack.SharedDrill;
                    if (drill is IClearanceBasedGeometryPolygonGenerator)
                        yield return (drill, airGap);
                }
                if ((enableClearance & PadStack.EnableClearanceType.Land) != 0 && pad is IClearanceBasedGeometryPolygonGenerator)
                    yield return (pad, airGap);
            }

            /// <summary>別のネットのパッドスタックのクリアランス情報を列挙する</summary>
            IEnumerable<ClearanceInfo> GetOtherNetPadStackClearanceInfos(PadStack padStack)
            {
                var layer = copper.SharedLayer;
                var enableClearance = padStack.CheckEnableClearance(layer, true);
                // Other-net pads are cleared only when the Land flag is set for this layer.
                if ((enableClearance & PadStack.EnableClearanceType.Land) != 0)
                {
                    var pad = padStack.GetPad(layer, StringTable.GetString(80740));
                    var isEndLayer = false;
                    // For a via, a layer at either end of its span counts as an end layer, and
                    // then the connection test is not applied.
                    if (padStack is ViaStack)
                    {
                        var layerLength = padStack.GetLayerLength();
                        if (layer == layerLength.Type1 || layer == layerLength.Type2)
                            isEndLayer = true;
                    }
                    // On layers other than 1 and 255, an unconnected pad that is not on a via end
                    // layer ends the method, so no drill clearance is produced either.
                    if (!isEndLayer && layer != 1 && layer != 255 && !pad.IsConnected(layer, null))
                        yield break;

                    var padClearance = calculator.GetClearanceWithSupplement(pad);
                    if (padClearance.HasValue && pad is IClearanceBasedGeometryPolygonGenerator)
                        yield return (pad, padClearance.Value);
                }

                // The drill is cleared only when the Hole flag is set and, for vias, only when the
                // layer lies within the via's span.
                if ((enableClearance & PadStack.EnableClearanceType.Hole) == 0)
                    yield break;
                if (padStack.ItemType.Equals(PCBItemType.ViaStack) && (padStack.GetLayerLength().Type1 > layer || padStack.GetLayerLength().Type2 < layer))
                    yield break;

                var drill = padStack.SharedDrill;
                var drillClearance = calculator.GetClearanceWithSupplement(drill);
                if (!drillClearance.HasValue)
                    yield break;
                if (drill is IClearanceBasedGeometryPolygonGenerator)
                    yield return (drill, drillClearance.Value);
            }
        }

        /// <summary>ベタ作成の実行</summary>
        class PourExecutor
        {
            IPCBDataCore core;
            CopperPourRequest request;

            internal PourExecutor(IPCBDataCore core, AbstractCopper copper, bool? isDeleteFloatingCopper, bool isNetMerge)
            {
                this.core = core;
                request = new CopperPourRequest(core, copper, isDeleteFloatingCopper, isNetMerge);
            }

            internal void Run()
            {
                // A request without a copper is a no-op.
                if (CanRun(request) == false)
                    return;

                using (var c = ProgressNavigator.CreateNavigator())
                {
                    using (var c2 = c.CreateSubNavigator(1, 100))
                    {
                        c2.CurrentStep = 0.1;

                        // Net merging runs before inner objects are cleared, and both happen
                        // before the outline geometry is built.
                        MergeNetIfNeeded();
                        ClearInnerObjects();
                        c2.CurrentStep = 0.3;
                        // Geometry is built with the copper's original thickness. A null result
                        // ends the run after the old fillings were already removed.
                        var geometroy = GeoCalculator.CreateCopperGeometory(request.GetCopper(), request.IsTemporary(), request.GetResolution());
                        if (geometroy == null)
                            return;
                        // The thickness reset runs after the geometry is built, so clearances and
                        // filling shapes use the reset copper while the outline does not.
                        request.ResetCopperThickness();
                        c2.CurrentStep = 0.5;
                        CreateFillingShapes(geometroy);
                        c2.CurrentStep = 0.8;
                        // Only persistent coppers go through isolated-fill handling and the
                        // selection update.
                        if (request.IsPersistent())
                            UpdateSelection(core, request.GetCopper(), request.GetDeleteFloatingCopper());
                    }
                }
            }

            bool CanRun(CopperPourRequest target)
            {
                if (!target.HasCopper())
                    return false;
                return true;
            }

            /// <summary>カットアウト以外の内部データを消す</summary>
            void ClearInnerObjects()
            {
                // Every inner object except cutouts is removed, so the new pour starts from the
                // cutouts alone.
                var ids = request.GetCopper().SharedInnerObjects.Keys.Except(request.GetCopper().SharedInnerObjects.CutoutIDs).ToArray();
                // Temporary coppers drop the IDs directly from their inner objects. Persistent
                // coppers delete them through the delete command.
                if (request.IsTemporary())
                    RemoveInnerObjects(ids);
                else
                    DeleteInnerObjects(ids);
                // The cached cutouts are cleared so they are rebuilt for the new pour.
                request.GetCopper().CachedCutouts = null;
            }

            void MergeNetIfNeeded()
            {
                // Temporary coppers never merge nets, and persistent ones do so only when the
                // caller asked for it.
                if (request.IsTemporary())
                    return;
                if (!request.IsNetMerge())
                    return;
                MergeNet();
            }

            /// <summary>孤立ベタの削除と選択状態の更新</summary>
            /// <param name="p">PCBのコア</param>
            /// <param name="copper">ベタ</param>
            /// <param name="isDeleteFloatingCopper">孤立ベタを削除するか（未指定なら設定に従う）</param>
            void UpdateSelection(IPCBDataCore p, AbstractCopper copper, bool? isDeleteFloatingCopper)
            {
                (p.DataManager.Objects as DataDictionary).Touch(((IPCBDataCoreInfo)p).Catetaker.Breath, true);
                // The selection is rebuilt from scratch. Without a delete choice the copper gets
                // handles, and otherwise one default handle type is set per path vertex before the
                // copper is selected.
                var selectedObjects = p.TempDataManager.SelectedObjects;
                selectedObjects.Clear();
                if (isDeleteFloatingCopper.HasValue == false)
                    p.TempDataManager.AddHandle(p.DataManager.Objects[copper.ID]);
                else
                {
                    p.DataManager.Objects[copper.ID].HandleTypes = new ItemHandleType[p.DataManager.Objects[copper.ID].SharedPathVertexes.Count()];
                    p.TempDataManager.SelectedObjects.Add(p.DataManager.Objects[copper.ID]);
                }
                if (copper.IsStatic == false)
                {
                    // Only dynamic coppers are checked for isolated groups.
                    var groupedDynamicCopperInfo = PourToCopperCommand.Instance.FindIsolatedCopperGroups(p, copper.ID);
                    if (groupedDynamicCopperInfo.Count > 0)
                    {
                        // An explicit argument decides. Otherwise the auto-delete setting deletes.
                        // Otherwise, if the dialog is enabled, the answer Yes deletes. In every
                        // other case the groups are kept.
                        var isDelete = false;
                        if (isDeleteFloatingCopper.HasValue)
                            isDelete = isDeleteFloatingCopper.Value;
                        else if (p.Environment.PCBCopperSetting.ToDeleteUnconnectedPlaneAutomatically)
                            isDelete = true;
                        else if (p.Environment.PCBCopperSetting.IsShowDeleteUnconnectedPlaneDialog
                            && Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(
                                string.Format(Renrano_.Message(LanguageMessages.Message.DeleteUnconnectedPlane) + StringTable.GetString(80722), copper.SharedDisplayNetName, copper.Layer),
                                Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Info,
                                System.Windows.MessageBoxButton.YesNo) == System.Windows.MessageBoxResult.Yes)
                            isDelete = true;

                        if (isDelete)
                        {
                            // The IDs of every filling shape and thermal in the isolated groups
                            // are deleted together in one command.
                            var infos = new List<int>();
                            foreach (var item in groupedDynamicCopperInfo)
                            {
                                foreach (var item2 in item.FillingShapes)
                                    infos.Add(item2.ID);
                                foreach (var item2 in item.Thermals)
                                    infos.Add(item2.ID);
                            }
                            ((IPCBCommandsExpansion)p.CommandManager.Commands).DeleteObjects.Exucecute(true, infos.ToArray());
                        }
                    }
                }
                var selectedIDList = p.TempDataManager.SelectedIDs.ToArray();

                var dynamicCopperIds = new List<int>();
                var restList = new List<int>();

                // Selected dynamic coppers that have a parent are swapped for the parent's ID, and
                // each parent is added once. Example: selected IDs [5, 7], where 5 is a dynamic
                // copper under parent 2, become [7, 2].
                foreach (var item in selectedIDList)
                {
                    var data = p.DataManager.Objects[item];
                    if (data.ItemType == PCBItemType.DynamicCopper && data.ParentData != null)
                    {
                        dynamicCopperIds.Add(item);

                        if (restList.Contains(data.ParentData.ID) == false)
                            restList.Add(data.ParentData.ID);
                    }
                }
                selectedIDList = selectedIDList.Where(id => !dynamicCopperIds.Contains(id)).Concat(restList).ToArray();
                p.TempDataManager.SelectedObjects.Clear();

                ((IPCBCommandsExpansion)p.CommandManager.Commands).SelectObjects.Exucecute(selectedIDList);
            }

            /// <summary>
            /// Temporary path: the IDs leave the copper's inner object table with no command
            /// involved.
            /// </summary>
            void RemoveInnerObjects(int[] ids)
            {
                foreach (var item in ids)
                    request.GetCopper().SharedInnerObjects.Remove(item);
            }

            /// <summary>
            /// Persistent path: the deletion goes through the command manager.
            /// </summary>
            void DeleteInnerObjects(int[] ids)
            {
                ((IPCBCommandsExpansion)core.CommandManager.Commands).DeleteObjects.Exucecute(false, false, ids);
            }

            /// <summary> ネット統合をする関数 </summary>
            void MergeNet()
            {
                // Static coppers skip net merging, but teardrops are recalculated for every
                // persistent merge request.
                if (!request.GetCopper().SharedIsStatic)
                {
                    // Unless net merging is disabled for the core, the copper's net name is added
                    // to the skip set after the merge.
                    OptimizeDummyNetCommand.NetMergeByCopper(core, request.GetCopper());
                    if (!DummyNet.Section.IsDisableNetMerge(core))
                        DummyNet.SkipNetName.Add(request.GetCopper().SharedNetName);
                }

                TearDropCommand.RecalcAllTeadropsNeedRecalc(core);
            }

            /// <summary> フィリングシェイプとサーマルラインを生成する </summary>
            /// <param name="geometry"> ベタの形状情報 </param>
            void CreateFillingShapes(HashSet<int> geometry)
            {
                // Nothing is added when the copper outline is missing.
                var copper = request.GetCopper();
                var worker = new CopperPourWorker(core, copper);
                if (!worker.IsValid())
                    return;
                var clearanceResult = worker.GetClearanceResult();
                var sources = GeoCalculator.CreateFillingShapes(copper, geometry, request.GetResolution(), clearanceResult).ToArray();
                // For temporary coppers the generated shapes become inner objects directly, and no
                // thermal lines are created.
                if (core.DataManager.Objects.AllObjectsContainsKey(copper.ID) == false || core.TempDataManager.Objects.AllObjectsContainsKey(copper.ID))
                {
                    copper.SharedInnerObjects.AddRange(sources);
                    return;
                }

                // Each shape is added through commands, and the stored object is read back by its
                // new ID. Thermals are matched against these stored objects, so each thermal
                // records a valid FillingShapeID.
                var addedFillingShapes = new List<FillingShape>();
                foreach (var item in sources)
                {
                    var id = AddFillingShape(copper, item, item.RegionIndex, item.GroupNumber);
                    addedFillingShapes.Add((FillingShape)core.DataManager.Objects[id]);
                }
                AddThermalLines(worker.GetThermalFillings(addedFillingShapes));
                // The copper is queued for net name recalculation once its fillings and thermals
                // are in place.
                core.NetMap.RecalcNetName.AddCopper(copper.NetName, copper);
            }

            void AddThermalLines(IEnumerable<(ThermalLine, FillingShape)> thermalFillings)
            {
                // The new thermal's ID is read from the last added ID right after each add
                // command, and then linked to its filling shape. Running another add in between
                // would link the wrong object.
                foreach (var item in thermalFillings)
                {
                    var line = item.Item1;
                    core.CommandManager.Commands.AddThermalLine.Exucecute(request.GetCopper().ID, line.SharedNetName, line.SharedStartPointX, line.SharedStartPointY, line.SharedEndPointX, line.SharedEndPointY, line.SharedLineThickness, line.SharedLayer, line.SharedLayerType);

                    ((ThermalLine)core.DataManager.Objects[core.DataManager.DataDictionary.LastAddedID]).FillingShapeID = item.Item2.ID;
                }
            }

            /// <summary> フィリングシェイプを追加する </summary>
            /// <param name="parentItem"> 親オブジェクト </param>
            /// <param name="fillingShape"> フィリングシェイプ </param>
            /// <param name="regionIndex"> リージョンインデックス </param>
            /// <param name="groupNumber"> グループ番号 </param>
            /// <returns> 追加したフィリングシェイプのID </returns>
            int AddFillingShape(AbstractCopper parentItem, FillingShape fillingShape, int regionIndex, int groupNumber)
            {
                // The filling shape is created empty under the request's copper, found through the
                // last added ID, and then given its path points.
                core.CommandManager.Commands.AddFillingShape.Exucecute(request.GetCopper().ID, regionIndex, groupNumber);
                var nextID = core.DataManager.Objects.LastAddedID;
                ((IPCBCommandsExpansion)core.CommandManager.Commands).SetPathPointXs.Exucecute(nextID, fillingShape.PointX);
                ((IPCBCommandsExpansion)core.CommandManager.Commands).SetPathPointYs.Exucecute(nextID, fillingShape.PointY);
                // Regular hole shapes are copied from the generated shape. Mesh holes are
                // generated from the request's copper after that.
                foreach (var item in fillingShape.HoleShapes.Select(t => new Points(t.PointX, t.PointY)))
                    AddHoleShape(core, nextID, item);

                foreach (var item in fillingShape.CreateMeshHolePoints(request.GetCopper()))
                    AddMeshHoleShape(core, nextID, item);
                return nextID;
            }

            void AddHoleShape(IPCBDataCore p, int fillingShapeId, Points points)
            {
                // The hole is added first and its points are then set on the last added hole of
                // that filling shape, so the two steps must stay adjacent. Regular holes pass
                // false.
                p.CommandManager.Commands.AddHoleShape.Exucecute(fillingShapeId, false);
                ((IPCBCommandsExpansion)p.CommandManager.Commands).SetPointXsToLastAddedHoleShape.Exucecute(fillingShapeId, false, points.XCoordinates);
                ((IPCBCommandsExpansion)p.CommandManager.Commands).SetPointYsToLastAddedHoleShape.Exucecute(fillingShapeId, false, points.YCoordinates);
            }

            void AddMeshHoleShape(IPCBDataCore p, int fillingShapeId, Points points)
            {
                // Same sequence as AddHoleShape, but the true flag makes the command target mesh
                // hole shapes.
                p.CommandManager.Commands.AddHoleShape.Exucecute(fillingShapeId, true);
                ((IPCBCommandsExpansion)p.CommandManager.Commands).SetPointXsToLastAddedHoleShape.Exucecute(fillingShapeId, true, points.XCoordinates);
                ((IPCBCommandsExpansion)p.CommandManager.Commands).SetPointYsToLastAddedHoleShape.Exucecute(fillingShapeId, true, points.YCoordinates);
            }
        }
    }
}
