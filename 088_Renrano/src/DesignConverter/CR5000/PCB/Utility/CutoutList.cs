/*
 * Keeps one shared store of cutout and antipad shapes and turns thermal figures into cutout
 * outlines by subtracting polygons. Named cutout lists live in a dictionary whose getter hands out
 * deep clones. Single negative pads are filed by layer, x and y, so a later pad at a matching spot
 * can be merged into the first. ThermalFigureToCutout builds a thermal's outer copper, inner hole
 * and one strip per bridge, then subtracts each shape from the copper in turn through
 * MergeCopperWithVectors. That method relies on DeleteVectorInOtherVectors to split outlines and
 * keep the pieces that bound the difference. Contants is a separate ray-crossing test of whether a
 * point lies inside an outline.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Renrano.DesignConverter.CR5000.PCB.ConvertData;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using System.Drawing;
using Renrano.Utility;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Builder;
using Renrano.Utility.Calc;

namespace Renrano.DesignConverter.CR5000.PCB.Utility
{
    /// <summary>
    /// サーマルリストクラス
    /// </summary>
    public class CutoutList
    {
        /// <summary>
        /// Key:Layer number
        /// Value:Key1:x position
        ///       Value:Key2:y position
        ///             Value: Cutout or AntiPad
        /// </summary>
        private Dictionary<int, Dictionary<long, Dictionary<long, AbstractData>>> negaCutPads;

        /// <summary>
        /// Key:SharedThermalName_LayerIndex:Layer number
        /// Value:Cutoutのリスト
        /// </summary>
        private Dictionary<string, List<AbstractData>> cutoutDict;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private CutoutList()
        {
            this.cutoutDict = new Dictionary<string, List<AbstractData>>();
            this.negaCutPads = new Dictionary<int, Dictionary<long, Dictionary<long, AbstractData>>>();
        }

        /// <summary>
        /// Created on the first read of Instance and never reset here, so both dictionaries keep
        /// whatever earlier callers stored in them.
        /// </summary>
        private static CutoutList instance;


        /// <summary>
        /// シングルトンオブジェクトの参照
        /// </summary>
        public static CutoutList Instance
        {
            get
            {
                if(instance == null)
                {
                    instance = new CutoutList();
                }
                return instance;
            }
        }

        /// <summary>
        /// インデクサ
        /// </summary>
        /// <param name="key">サーマル名</param>
        /// <returns>キーに対応するサーマルのデータ</returns>
        public List<AbstractData> this[string key]
        {
            get
            {
                // The getter returns deep clones made by CutoutListClone, so callers may move or
                // edit the shapes without changing the stored list; a missing key throws
                // NotFoundThermalException rather than returning null.
                if(cutoutDict.ContainsKey(key))
                {
                    return CutoutListClone(cutoutDict[key]);
                }
                else
                {
                    throw new NotFoundThermalException(key);
                }
            }
            set
            {
                // The setter stores the given list object itself, not a copy, and replaces any
                // list already under the key, so later edits the caller makes to that list show up
                // here.
                this.cutoutDict[key] = value;
            }
        }

        /// <summary>
        /// VALUE一覧の取得
        /// </summary>
        /// <returns></returns>
        public Dictionary<string , List<AbstractData>>.ValueCollection Values()
        {
            // Values and Keys are live views of the dictionary; unlike the indexer, they hand out
            // the stored lists without cloning.
            return this.cutoutDict.Values;
        }

        /// <summary>
        /// キー一覧の取得
        /// </summary>
        /// <returns>キーの一覧</returns>
        public Dictionary<string, List<AbstractData>>.KeyCollection Keys()
        {
            return this.cutoutDict.Keys;
        }

        /// <summary>
        /// キーの存在判定
        /// </summary>
        /// <param name="key">サーマル名</param>
        /// <returns></returns>
        public bool ContainsKey(string key)
        {
            // Null is answered with false here because Dictionary.ContainsKey throws on a null
            // key.
            if(key == null) return false;
            return cutoutDict.ContainsKey(key);
        }

        /// <summary>
        /// レイヤー、XY座標にCutout or AntiPadを登録するメソッド
        /// </summary>
        /// <param name="layer">レイヤー</param>
        /// <param name="x">x座標</param>
        /// <param name="y">y座標</param>
        public void SetNegaPadList(int layer, long x, long y, AbstractData cutout)
        {
            // Builds the layer → x → y nesting on demand. Only the first pad at an exact (layer,
            // x, y) is kept; a later pad at the same spot is ignored, not replaced, so use
            // MargeNegaPadList to combine them.
            if(!negaCutPads.ContainsKey(layer))
            {
                negaCutPads[layer] = new Dictionary<long, Dictionary<long, AbstractData>>();
            }
            if(!negaCutPads[layer].ContainsKey(x))
            {
                negaCutPads[layer][x] = new Dictionary<long, AbstractData>();
            }
            if (!negaCutPads[layer][x].ContainsKey(y))
            {
                negaCutPads[layer][x][y] = cutout;                
            }
        }
        
        /// <summary>
        /// Looks on the layer for a stored pad whose x and y keys match by IsSame rather than by
        /// exact equality. It unites that pad's clearance outline with the new cutout's and writes
        /// the first non-empty outline of the union into the stored pad. It returns false when the
        /// layer is unknown, when no position matches, or when the union yields no vertices. The
        /// new cutout itself is never stored.
        /// </summary>
        public bool MargeNegaPadList(int layer, long x, long y, AbstractData cutout)
        {
            if(!negaCutPads.ContainsKey(layer))
            {
                return false;
            }
            foreach(var keyX in negaCutPads[layer].Keys)
            {
                if(keyX.IsSame(x))
                {
                    foreach(var keyY in negaCutPads[layer][keyX].Keys)
                    {
                        if(keyY.IsSame(y))
                        {
                            var cut = negaCutPads[layer][keyX][keyY];
                            var vectorsList = new HashSet<IVectors>();
                            vectorsList.Add(cutout.GetClearanceVectors(layer));
                            vectorsList.Add(cut.GetClearanceVectors(layer));
                            var vectors = PadList.MergeVectors(vectorsList.ToList());
                            // Only the first hierarchy that has vertices is used, because the
                            // method returns as soon as it is written; any further hierarchies of
                            // the union are dropped.
                            foreach(var hierarchy in Vectors.CreateHierarchy(vectors,false))
                            {
                                var pathVertexes = hierarchy.Vectors.ToPathVertex(true);
                                if(pathVertexes.Count <= 0)
                                {
                                    continue;
                                }
                                // Clear and then AddRange edit the stored pad in place, so every
                                // holder of that object sees the merged outline.
                                cut.SharedPathVertexes.Clear();
                                cut.SharedPathVertexes.AddRange(pathVertexes);
                                return true;
                            }
                        }
                    }
                }
            }
            return false;

        }

        /// <summary>
        /// サーマルをカットアウトに変換するメソッド
        /// </summary>
        /// <param name="thermal">サーマルのデータ</param>
        /// <returns>変換後のカットアウトのデータ</returns>
        public List<AbstractData> ThermalFigureToCutout(ThermalFigureData thermal)
        {
            // A null thermal yields an empty list instead of throwing.
            if(thermal == null) return new List<AbstractData>();
            List<DynamicCopper> coppers = new List<DynamicCopper>();

            var thermalDataList = new List<AbstractData>();
            
            // Outer and inner sizes go through UnitConverter, while the bridge width is multiplied
            // by UnitConverter_CR5000toRenrano_Rate directly.
            long outerSize = EnvDatas.UnitConverter(thermal.OuterSize);
            long innerSize = EnvDatas.UnitConverter(thermal.InnerSize);
            long bridgeWidth = thermal.BridgeWidth * EnvDatas.UnitConverter_CR5000toRenrano_Rate;

            // Degree2Du converts the bridge angle into the angle that Rotate takes. The step
            // between bridges is the constant on the next line divided by NBridge, so four bridges
            // get a quarter of it. NBridge 0 gives a step of 0 rather than a division by zero.
            long arg = Renrano.Utility.Converter.UnitConverterD.Degree2Du(thermal.BridgeAngle);

            //基準線
            long interval = thermal.NBridge != 0 ? 360000000000 / thermal.NBridge : 0;
            // The first bridge is a strip of width bridgeWidth along +x. It runs from innerSize/2
            // out to outerSize, or out to 2×outerSize for a square, which reaches past the corners
            // at ±outerSize. It is then rotated about the pad centre by the bridge angle.
            Line referenceLine = new Line(thermal.Point.PointX + innerSize / 2, thermal.Point.PointY, thermal.Point.PointX + (thermal.IsSquare ? outerSize * 2 : outerSize), thermal.Point.PointY, LineType.Solid, bridgeWidth, 1, ConvertData.AddObjectManager.LayerName);
            referenceLine.Rotate(new PointL(thermal.Point.PointX, thermal.Point.PointY), arg);
            thermalDataList.Add(referenceLine);

            // Each further bridge is a clone of the last one, rotated by one step, until the list
            // holds NBridge lines; with NBridge 0 or 1 the list keeps only the reference line.
            while (thermalDataList.Count < thermal.NBridge)
            {
                var line = thermalDataList.Last().Clone(true);
                line.Rotate(new PointL(thermal.Point.PointX, thermal.Point.PointY), interval);
                thermalDataList.Add((Line)line);
            }
            
            // For a square, the copper is a square of half-side outerSize and the hole a square of
            // half-side innerSize, with vertices listed in opposite order. Otherwise each is a
            // circle made of two half-circle arcs, with the hole's arcs flagged true and the outer
            // ones false.
            if(thermal.IsSquare)
            {
                //塗りつぶしRectangle
                DynamicCopper outerRect = new DynamicCopper();
                Cutout innerRect = new Cutout();
                outerRect.PathVertexes = new Renrano.Utility.Collection.RaiseEventList<AbstractPathVertex>();
                innerRect.PathVertexes = new Renrano.Utility.Collection.RaiseEventList<AbstractPathVertex>();
                outerRect.PathVertexes.Add(new LinePathVertex(thermal.Point.PointX - outerSize, thermal.Point.PointY - outerSize));
                outerRect.PathVertexes.Add(new LinePathVertex(thermal.Point.PointX + outerSize, thermal.Point.PointY - outerSize));
                outerRect.PathVertexes.Add(new LinePathVertex(thermal.Point.PointX + outerSize, thermal.Point.PointY + outerSize));
                outerRect.PathVertexes.Add(new LinePathVertex(thermal.Point.PointX - outerSize, thermal.Point.PointY + outerSize));

                innerRect.PathVertexes.Add(new LinePathVertex(thermal.Point.PointX - innerSize, thermal.Point.PointY - innerSize));
                innerRect.PathVertexes.Add(new LinePathVertex(thermal.Point.PointX - innerSize, thermal.Point.PointY + innerSize));
                innerRect.PathVertexes.Add(new LinePathVertex(thermal.Point.PointX + innerSize, thermal.Point.PointY + innerSize));
                innerRect.PathVertexes.Add(new LinePathVertex(thermal.Point.PointX + innerSize, thermal.Point.PointY - innerSize));

                // The hole joins the shapes to subtract, after the bridges, and the outer shape is
                // the only copper the subtraction starts from.
                thermalDataList.Add(innerRect);
                coppers.Add(outerRect);
            }
            else
            {
                DynamicCopper outCircle = new DynamicCopper();
                Cutout inCircle = new Cutout();

                outCircle.PathVertexes = new Renrano.Utility.Collection.RaiseEventList<AbstractPathVertex>();
                inCircle.PathVertexes = new Renrano.Utility.Collection.RaiseEventList<AbstractPathVertex>();

                outCircle.PathVertexes.Add(new ArcPathVertex(thermal.Point.PointX, thermal.Point.PointY, outerSize,
                    thermal.Point.PointX + outerSize, thermal.Point.PointY,
                    thermal.Point.PointX - outerSize, thermal.Point.PointY,
                    false));
                outCircle.PathVertexes.Add(new ArcPathVertex(thermal.Point.PointX, thermal.Point.PointY, outerSize, thermal.Point.PointX - outerSize, thermal.Point.PointY, thermal.Point.PointX + outerSize, thermal.Point.PointY,false));

                inCircle.PathVertexes.Add(new ArcPathVertex(thermal.Point.PointX, thermal.Point.PointY, innerSize, thermal.Point.PointX + innerSize, thermal.Point.PointY, thermal.Point.PointX - innerSize, thermal.Point.PointY,true));
                inCircle.PathVertexes.Add(new ArcPathVertex(thermal.Point.PointX, thermal.Point.PointY, innerSize, thermal.Point.PointX - innerSize, thermal.Point.PointY, thermal.Point.PointX + innerSize, thermal.Point.PointY, true));
                thermalDataList.Add(inCircle);
                coppers.Add(outCircle);
            }
           
            MaximalAreaBuilder areaBuilder = new MaximalAreaBuilder();

            // Each shape in turn is cut out of every current copper piece, so after the loop
            // coppers holds the ring between the outer and inner outlines with every bridge strip
            // removed.
            foreach (AbstractData data in thermalDataList)
            {
                // Cutouts supply their own clearance outline, and bridge lines are turned into
                // closed strips by CreateSharpVectorsFromTempLines; that method returns null for a
                // degenerate line, and such a shape is skipped.
                var vectors = data.ItemType == PCBItemType.Cutout ? ((AbstractVoid)data).GetClearanceVectors() : CreateSharpVectorsFromTempLines(data);
                
                if(vectors == null)
                {
                    continue;
                }
                var newCoppers = new List<DynamicCopper>();
                foreach(var copper in coppers)
                {
                    if(copper == null)
                    {
                        continue;
                    }
                    // vectorList is rebuilt for each copper because MergeCopperWithVectors removes
                    // entries from the list it is given.
                    var vectorList = new List<Vectors>(){vectors};
                    foreach(var vec in vectorList)
                    {
                        var remove = new List<DynamicCopper>();
                        // Pieces already produced in this pass that lie wholly within the current
                        // shape are dropped, since subtracting the shape would leave nothing of
                        // them.
                        foreach(var ne in newCoppers)
                        {
                            if(vec.ContainsOrOnlineAllVector(ne.GetClearanceVectors()))
                            {
                                remove.Add(ne);
                            }
                        }
                        foreach(var re in remove)
                        {
                            newCoppers.Remove(re);
                        }
                    }

                    // Offset 0 keeps the copper at its own size, and with isOnline true a copper
                    // piece whose sample point lies on the shape's edge counts as covered.
                    var add = MergeCopperWithVectors(copper, vectorList, 0, true);
                    var count = newCoppers.Count;
                    foreach(var add2 in add)
                    {
                        if(add2.PathVertexes.Count > 0)
                        {
                            newCoppers.Add(add2);
                        }
                    }
                    // If the subtraction produced no non-empty piece, the copper is carried over
                    // unchanged, so a copper is never lost just because the merge returned
                    // nothing.
                    if(count == newCoppers.Count)
                    {
                        newCoppers.Add(copper);
                    }
                }
                coppers = newCoppers;
            }
            
            List<AbstractData> merge = new List<AbstractData>();

            // Each remaining copper outline becomes a Cutout on LayerIndex0 that takes the
            // copper's PathVertexes.
            foreach (DynamicCopper copper in coppers)
            {
                Cutout data = new Cutout()
                {
                    SharedLayerType = "LayerIndex0",
                    PathVertexes = copper.PathVertexes,
                };
                merge.Add(data);
            }
            return merge;
        }

        /// <summary>
        /// ベクトルが含まれるかどうかチェック
        /// </summary>
        /// <returns></returns>
        public static bool Contants(Vectors vectors, PointL pt)
        {
            // Even-odd test: a ray is cast straight down from pt and its crossings with the
            // outline are counted. Elements whose x-range misses pt.X, or that lie wholly above
            // pt, are skipped. Example: for a square from 0 to 10 and pt (5,5), only the bottom
            // edge counts, through the pt.Y > top shortcut, so total is 1 and the point is inside.
            int total = 0;
            foreach (var vec in vectors)
            {
                var area = vec.GetArea();
                if (pt.X < area.Left || area.Right < pt.X)
                    continue;
                // Height may be negative, so top and bottom are taken from whichever side it
                // points to.
                var top = area.Height > 0 ? area.Y + area.Height : area.Y;
                var bottom = area.Height < 0 ? area.Y + area.Height : area.Y;
                if (pt.Y < bottom)
                    continue;
                if (vec.VectorType == Data.PCB.AbstractVector.EnumVectorType.Line)
                {
                    // A line whose x-range spans pt.X and which lies wholly below pt must cross
                    // the ray, so it is counted without an intersection test.
                    if (pt.Y > top)
                    {
                        total++;
                        continue;
                    }
                    // Otherwise the line straddles pt.Y. The ray is a segment from pt down to
                    // 10000 below the element's bottom, so it is long enough to pass the element.
                    if (CrossTest.Instance.LineToLine(
                        pt,
                        new PointL(pt.X, bottom - 10000),
                        vec.StartPoint(),
                        vec.EndPoint(),
                        out long cross1,
                        out long cross2) == false)
                        continue;
                    ++total;
                    continue;
                }
                // For clockwise arcs the angles are swapped, so LineToArc always receives them in
                // the same order.
                var startAngle = vec.SharedIsClockwise ? vec.SharedEndAngle : vec.SharedStartAngle;
                var endAngle = vec.SharedIsClockwise ? vec.SharedStartAngle : vec.SharedEndAngle;
                if (CrossTest.Instance.LineToArc(
                    pt.X,
                    pt.Y,
                    pt.X,
                    bottom - 10000,
                    vec.SharedPointX,
                    vec.SharedPointY,
                    vec.SharedRadius,
                    startAngle,
                    endAngle,
                    true,
                    out var xs, out var ys) ==false)
                {
                    continue;
                }
                // A vertical ray can cross an arc twice, so every intersection point returned is
                // counted.
                total += xs.Count();
                continue;
            }
            // The point is inside when the total number of crossings is odd.
            return (total & 1) == 1;
        }

        /// <summary>
        /// 銅箔をベクトルにマージする
        /// </summary>
        /// <param name="copper">マージされる銅箔</param>
        /// <param name="cutouts">マージするカットアウト</param>
        /// <returns></returns>
        public List<DynamicCopper> MergeCopperWithVectors(AbstractCopper copper, List<Vectors> cutouts, long offset, bool isOnline)
        {
            // Subtracts cutouts from a copper outline grown by offset. Outlines that cutouts cut
            // across are split by DeleteVectorInOtherVectors, and the cutouts that hit them are
            // then removed from the caller's list, which this method changes. Of the remaining
            // cutouts, those strictly inside the copper are passed on with the kept outlines to
            // CreateDynamicCoppers, and the others are dropped. A cutout that covers the whole
            // copper empties the kept outlines.
            var copperVectors = copper.GetClearanceVectors();
            var offsetVectors = copperVectors.GetOffset(offset, false, true);

            List<Vectors> results = new List<Vectors>();
            bool isMargin = false;
            HashSet<Vectors> removeList = new HashSet<Vectors>();
            bool isSplit = false;
            foreach (var vec in offsetVectors.ToArray())
            {
                // A non-empty return means at least one cutout touched this outline; its pieces
                // replace the outline and those cutouts are marked for removal.
                var ret = DeleteVectorInOtherVectors(vec, cutouts, out var hit, isOnline);
                if (ret.Count > 0)
                {
                    foreach (var h in hit)
                    {
                        removeList.Add(h);
                    }
                    results.AddRange(ret);
                    isSplit = true;
                    continue;
                }
                results.Add(vec);
            }

            foreach (var remove in removeList)
            {
                cutouts.Remove(remove);
            }
            
            // Recomputed because the split step rewrote ID and Group on the vectors it received.
            offsetVectors = copperVectors.GetOffset(offset, false, true);
            
            foreach (var cv in cutouts.ToArray())
            {
                var isContains = false;
                foreach (var cpv in offsetVectors)
                {
                    // Only the first element of each cutout is tested against every copper
                    // outline, and it must be strictly inside, with a point on the edge not
                    // counting.
                    if (cpv.ContainsWithoutOnline(cv.First()))
                    {
                        isContains = true;
                    }
                    continue;
                }
                if (!isContains)
                {
                    cutouts.Remove(cv);
                    if (!isSplit && !isMargin)
                    {
                        // Checked only while nothing has been split: a cutout outside the copper
                        // that encloses every copper vector means the copper is fully covered, and
                        // isMargin then drops all kept outlines.
                        if (cv.ContainsOrOnlineAllVector(copperVectors))
                        {
                            isMargin = true;
                        }
                    }                    
                }
            }
            if (isMargin)
            {
                results.Clear();
            }

            return Vectors.CreateDynamicCoppers(copper, results.Concat(cutouts).ToList());
        }

        /// <summary>
        /// ベクトル同士のブーリアン演算
        /// </summary>
        /// <param name="copper">計算対象のベクトル</param>
        /// <param name="cutouts">演算に使うベクトルリスト</param>
        public List<Vectors> DeleteVectorInOtherVectors(Vectors copper, List<Vectors> cutouts, out List<Vectors> hitCutouts, bool isOnline)
        {
            // Only cutouts whose IsHit reports contact with the copper outline take part; when
            // there are none, the empty list tells the caller the outline is untouched.
            hitCutouts = new List<Vectors>();
            foreach (var cutout in cutouts)
            {
                if (!cutout.IsHit(copper))
                {
                    continue;
                }
                hitCutouts.Add(cutout);
            }
            if(hitCutouts.Count == 0)
            {
                return new List<Vectors>();
            }
            
            // The builder gathers the bounding areas of the copper and of every hit cutout into
            // the region passed to Split.
            var builder = new MaximalAreaBuilder();
            builder.AddArea(copper.GetArea());
            foreach(var hit in hitCutouts)
            {
                builder.AddArea(hit.GetArea());
            }
            var list = new List<Vectors>() { copper };
            list.AddRange(hitCutouts);
            int count = 0;
            int newGroup = 1;

            //BeforeGroupの書き換え
            copper.ID = count;
            // Group 0 tags the copper's elements and groups 1, 2, … tag each hit cutout's, so
            // every piece can be traced to its source after splitting; these values are written
            // onto the caller's objects.
            foreach (var vec in copper)
            {
                int id;
                vec.Group = id = count;
                vec.ID = id;
            }
            foreach (var hit in hitCutouts)
            {
                hit.ID = newGroup;
                foreach (var vec in hit)
                {
                    int id;
                    vec.Group = id = newGroup;
                    vec.ID = id;
                }
                newGroup++;
            }
            
            // Split cuts all outlines at their crossings, and only the first result set is used.
            var vectors = SplitDataCommand.Instance.Split(builder.Build(), new IVectorsList(list), true, true, false).First();
            {
                foreach (var vector in vectors.ToArray())
                {
                    // Each piece is judged by one sample point: a circle's centre, an arc's
                    // GetThirdPoint, or otherwise its CenterPoint.
                    PointL pt;
                    if (vector is VectorCircle)
                    {
                        pt = ((vector as VectorCircle).CenterPoint());
                    }
                    else if(vector is VectorArc)
                    {
                        pt = ((vector as VectorArc).GetThirdPoint());
                    }
                    else
                    {
                        pt = vector.CenterPoint();
                    }
                    // A copper piece is removed when an odd number of cutouts from the full list
                    // contain its sample point. A point inside two overlapping cutouts (count 2)
                    // is therefore kept. With isOnline, a point on a cutout edge counts as inside.
                    if (vector.Group == count)
                    {
                        var hitCount = 0;
                        foreach (var data in cutouts)
                        {
                            if (data.Contains(pt, isOnline))
                            {
                                hitCount++;
                            }
                        }
                        if ((hitCount & 1) == 1)
                        {
                            vectors.Remove(vector);
                        }
                    }
                    else
                    {
                        // A cutout piece is kept only where it runs inside or on the copper
                        // outline, so together the kept pieces trace the outline of copper minus
                        // cutouts.
                        if (copper.Contains(pt, true) == false)
                        {
                            vectors.Remove(vector);
                        }
                    }
                    
                }
                // The surviving pieces are joined back into closed outlines in MaxArea mode.
                return OutlineToCopperCommand.Instance.CreateCoppers(vectors.ToList(), OutlineToCopperCommand.MargeType.MaxArea, true, false);
            }
        }

        /// <summary>
        /// カットアウトリストのディープコピー
        /// </summary>
        /// <param name="list">カットアウトリスト</param>
        /// <returns>カットアウトリスト</returns>
        public List<AbstractData> CutoutListClone(List<AbstractData> list)
        {
            // Each element is cloned with Clone(true); an empty list gives an empty list, and a
            // null list throws NullReferenceException from the foreach.
            var cloneList = new List<AbstractData>();
            foreach (var cutout in list)
            {
                cloneList.Add(cutout.Clone(true));
            }
            return cloneList;
        }

        /// <summary>
        /// Turns a line item into a closed outline of its stroke. GetRectLines receives the line
        /// thickness and both end points and returns a point sequence, and consecutive points are
        /// joined by VectorLine, with the last joined back to the first. Two points or fewer cannot
        /// enclose an area, so null is returned.
        /// </summary>
        public Vectors CreateSharpVectorsFromTempLines(AbstractData firstRoute)
        {
            var size = firstRoute.SharedLineThickness / 2;

            var rightTemp = new List<Pair<PointL, PointL>>();

            var leftTemp = new List<Pair<PointL, PointL>>();

            List<long> xList = new List<long>();

            List<long> yList = new List<long>();
            
            xList.Add(firstRoute.SharedStartPointX);
            
            yList.Add(firstRoute.SharedStartPointY);

            xList.Add(firstRoute.SharedEndPointX);
            
            yList.Add(firstRoute.SharedEndPointY);
            
            var wires = PolyRoute.GetRectLines(firstRoute.SharedLineThickness, 0, xList, yList, false);
            if (wires.Length <= 2)
            {
                return null;
            }
            var vectors = new Vectors();
            for (int i = 0; i < wires.Length; i++)
            {
                // Wrap-around: with four points, i = 3 joins wires[3] back to wires[0], which
                // closes the outline.
                int to = i + 1;
                if (to == wires.Length)
                {
                    to = 0;
                }
                vectors.Add(new VectorLine(wires[i], wires[to]));
            }
            return vectors;
        }
    }
}
