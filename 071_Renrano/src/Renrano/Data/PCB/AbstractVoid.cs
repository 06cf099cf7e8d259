namespace Renrano.Data.PCB
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using Renrano.Utility.Extension;
    using System.Linq;
    using System.Collections;
    using Renrano.Utility.Debug;
    using System.ComponentModel;
    using Renrano.Utility.Collection;
    using System.Drawing;
    using Renrano.Type;
    using Renrano.Utility;
    using NetTopologySuite.Geometries;
    using Interface;
    using NetTopologySuite;
    using Utility.Calc;
    using Helper;
    using ProtoBuf;
    using Math = Renrano.Utility.Math;
#if !NoSerialization
    using System.Runtime.Serialization;
#endif

    [Serializable]
    [XmlInclude(typeof(AssemblyArea))]
#if !NoSerialization
    [KnownType(typeof(AssemblyArea))]
#endif
    [XmlInclude(typeof(DesignRuleArea))]
#if !NoSerialization
    [KnownType(typeof(DesignRuleArea))]
#endif
    [XmlInclude(typeof(Cutout))]
#if !NoSerialization
    [KnownType(typeof(Cutout))]
#endif
    [XmlInclude(typeof(CutoutableVoid))]
#if !NoSerialization
    [KnownType(typeof(CutoutableVoid))]
#endif
    [XmlInclude(typeof(BaseRestrictedArea))]
#if !NoSerialization
    [KnownType(typeof(BaseRestrictedArea))]
#endif
    [XmlInclude(typeof(HeightLimitArea))]
#if !NoSerialization
    [KnownType(typeof(HeightLimitArea))]
#endif
    [XmlInclude(typeof(DrillRestrictedArea))]
#if !NoSerialization
    [KnownType(typeof(DrillRestrictedArea))]
#endif
    [XmlInclude(typeof(ComponentRestrictedArea))]
#if !NoSerialization
    [KnownType(typeof(ComponentRestrictedArea))]
#endif
    [XmlInclude(typeof(RouteRestrictedArea))]
#if !NoSerialization
    [KnownType(typeof(RouteRestrictedArea))]
#endif
    [XmlInclude(typeof(RestrictedArea))]
#if !NoSerialization
    [KnownType(typeof(RestrictedArea))]
#endif
    [XmlInclude(typeof(Polygon))]
#if !NoSerialization
    [KnownType(typeof(Polygon))]
#endif
    [XmlInclude(typeof(AbstractCopper))]
#if !NoSerialization
    [KnownType(typeof(AbstractCopper))]
#endif
    [XmlInclude(typeof(StaticCopper))]
#if !NoSerialization
    [KnownType(typeof(StaticCopper))]
#endif
    [XmlInclude(typeof(DynamicCopper))]
#if !NoSerialization
    [KnownType(typeof(DynamicCopper))]
#endif
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [XmlRootAttribute(Namespace = "http://schemas.zaldarel.com/2011/pcb", IsNullable = true)]
#if !NoSerialization
    [DataContract(Name = "AbstractVoid", Namespace = "http://schemas.zaldarel.com/2011/pcb")]
#endif
    [ProtoInclude(45, typeof(AssemblyArea))]
    [ProtoInclude(46, typeof(DesignRuleArea))]
    [ProtoInclude(47, typeof(Cutout))]
    [ProtoInclude(48, typeof(CutoutableVoid))]
    [ProtoInclude(49, typeof(AbstractCopper))]
    [ProtoContract]
    public abstract class AbstractVoid : AbstractData, IClearanceBasedGeometryPolygonGenerator, IGetableAsPolygonParameter, IGetableAsPolygonOrCircleParameter, IGetableAsCircleParameter, IPaths
    {
        private RaiseEventList<AbstractPathVertex> pathVertexesField;

        private bool _IsPrintMarged;

        [ProtoIgnore]
        [XmlIgnore]
#if !NoSerialization
        [IgnoreDataMember]
#endif
        private List<Pair<Pair<long[], long[]>, List<PointL[]>>> _line_segments = new List<Pair<Pair<long[], long[]>, List<PointL[]>>>();

        public GeometryPolygon GenerateClearanceBasedGeometryPolygon(long clearance)
        {
            return GeometryPolygon.Create(new ShapePolygonizer().ToPolygon(new PolygonOrCircleParameter(this), clearance, false));
        }

        #region IGetableAsPolygonParameter
        bool IGetableAsPolygonParameter.IsInvalid { get { return SharedPathVertexes.Count == 0; } }
        IEnumerable<AbstractPathVertex> IGetableAsPolygonParameter.OutlinePathVertexes { get { return SharedPathVertexes; } }
        IEnumerable<IGetableAsPolygonOrCircleParameter> IGetableAsPolygonParameter.Cutouts
        {
            get
            {
                if (!(this is DynamicCopper) && SharedInnerObjects != null && SharedInnerObjects.Cutouts.Any())
                {
                    foreach (IGetableAsPolygonOrCircleParameter cutout in SharedInnerObjects.Cutouts.OfType<IGetableAsPolygonOrCircleParameter>())
                    {
                        yield return cutout;
                    }
                }
            }
        }
        bool IGetableAsPolygonParameter.IsClockWise
        {
            get
            {
                Vectors vectors = GetClearanceVectorsAsVoid(0);
                if (vectors == null)
                {
                    Setting.Break();
                    return true;
                }
                return vectors.IsClockWise() != false;
            }
        }
        #endregion
        #region IGetableAsCircleParameter
        private ArcPathVertex GetOnlyArcPathVertex()
        {
            if (_is_circle())
            {
                ArcPathVertex arcPathVertex = SharedPathVertexes.OfType<ArcPathVertex>().Where(a => a.Radius != 0).ToArray().FirstOrDefault();
                if (arcPathVertex != null)
                {
                    return arcPathVertex;
                }
            }
            return null;
        }
        /// <summary>
        /// 半径を返します。
        /// </summary>
        public long Radius
        {
            get
            {
                ArcPathVertex arcPathVertex = GetOnlyArcPathVertex();
                if (arcPathVertex != null)
                {
                    return arcPathVertex.Radius;
                }
                Setting.Break();
                return 0;
            }
        }
        public long Thickness { get { return 0; } }
        PointL IGetableAsCircleParameter.CenterPoint
        {
            get
            {
                ArcPathVertex arcPathVertex = GetOnlyArcPathVertex();
                if (arcPathVertex != null)
                {
                    return new PointL(arcPathVertex.SharedPointX, arcPathVertex.SharedPointY);
                }
                Setting.Break();
                return new PointL(0, 0);
            }
        }

        bool IGetableAsCircleParameter.IsCircle { get { return GetOnlyArcPathVertex() != null; } }
        #endregion
        #region IPaths
        protected string _get_paths_hash()
        {
            List<string> hash_parts = new List<string>();
            foreach (AbstractPathVertex pathVertex in this.PathVertexes)
            {
                hash_parts.Add(pathVertex.CreateHash().Name);
            }
            if (hash_parts.Any())
            {
                return String.Join(",", hash_parts.ToArray());
            }
            else
            {
                return String.Empty;
            }
        }
        #endregion

        /// <summary>
        /// 初期化された後に呼ばれます。
        /// </summary>
        protected override void EntityBaseInitialized()
        {
            base.EntityBaseInitialized();
        }

        [System.Runtime.Serialization.OnDeserializedAttribute()]
        private void OnDeserialized(System.Runtime.Serialization.StreamingContext context)
        {
            _doRecalcArea = true;
            OnAfterPropertyChanged("pathVertexesField", this);
        }

        protected override void OnBeforePropertyChanged(string propertyName, EntityBase sender)
        {
            base.OnBeforePropertyChanged(propertyName, sender);
            if (propertyName == "pathVertexesField" || propertyName == "PathVertexes")
            {
                SharedPathVertexes.AddValue -= EventHandlersParameterAndFire;
                SharedPathVertexes.RemoveValue -= EventHandlersParameterAndFire2;
            }
        }

        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
            if (propertyName == "pathVertexesField" || propertyName == "PathVertexes")
            {
                SharedPathVertexes.AddValue -= EventHandlersParameterAndFire;
                SharedPathVertexes.RemoveValue -= EventHandlersParameterAndFire2;
                SharedPathVertexes.AddValue += EventHandlersParameterAndFire;
                SharedPathVertexes.RemoveValue += EventHandlersParameterAndFire2;

                _doRecalcArea = true;
            }
            base.OnAfterPropertyChanged(propertyName, sender);
        }

        private void EventHandlersParameterAndFire(int index, AbstractPathVertex new_path_vertex)
        {
            _doRecalcArea = true;
        }

        private void EventHandlersParameterAndFire2(int index, AbstractPathVertex removed_path_vertex)
        {
            _doRecalcArea = true;
        }

        /// <summary>
        /// 図形を囲む要素のリストを取得します。
        /// </summary>
        public List<Pair<Pair<long[], long[]>, List<PointL[]>>> GetLineSegments()
        {
            if (_doRecalcLineSegments)
            {
                _doRecalcLineSegments = false;
            }
            else
            {
                return _line_segments;
            }

            _line_segments = new List<Pair<Pair<long[], long[]>, List<PointL[]>>>();

            foreach (VectorsSet vectorsSet in ToDrawAreas())
            {
                List<PointL> pathVertexesPoints = PathVertexToDrawData(vectorsSet.Type1.ToPathVertex(false));
                Pair<long[], long[]> resultP = new Pair<long[], long[]>();
                resultP.Type1 = new long[pathVertexesPoints.Count];
                resultP.Type2 = new long[pathVertexesPoints.Count];

                for (int i = 0; i < pathVertexesPoints.Count; i++)
                {
                    resultP.Type1[i] = pathVertexesPoints[i].X;
                    resultP.Type2[i] = pathVertexesPoints[i].Y;
                }
                Pair<Pair<long[], long[]>, List<PointL[]>> result = new Pair<Pair<long[], long[]>, List<PointL[]>>(resultP, new List<PointL[]>());
                _line_segments.Add(result);

                foreach (Vectors cutoutVectors in vectorsSet.Type2)
                {
                    result.Type2.Add(PathVertexToDrawData(cutoutVectors.ToPathVertex(true)).ToArray());
                }
            }
            return _line_segments;
        }

        protected static List<PointL> PathVertexToDrawData(IList<AbstractPathVertex> pathvertexes)
        {
            List<PointL> output = new List<PointL>();
            if (pathvertexes != null)
            {
                if (pathvertexes.Count > 0)
                {
                    for (int i = 0; i < pathvertexes.Count; i++)
                    {
                        AbstractPathVertex pathVertex = pathvertexes[i];
                        if (pathVertex is LinePathVertex)
                        {
                            output.Add(new PointL(pathVertex.SharedPointX, pathVertex.SharedPointY));
                        }
                        else
                        {
                            long stepAngle = 5000000000L;
                            long startAngle = Math.Instance.GetAngleOfRightAngledTriangle(pathVertex.SharedPointX, pathVertex.SharedPointY, pathVertex.SharedStartPointX, pathVertex.SharedStartPointY);
                            long endAngle = Math.Instance.GetAngleOfRightAngledTriangle(pathVertex.SharedPointX, pathVertex.SharedPointY, pathVertex.SharedEndPointX, pathVertex.SharedEndPointY);
                            if (endAngle <= startAngle)
                            {
                                endAngle += 360000000000L;
                            }
                            long arcAngleDifference = endAngle - startAngle;
                            if (pathVertex.SharedIsClockwise && arcAngleDifference != 360000000000L)
                            {
                                arcAngleDifference = 360000000000L - (endAngle - startAngle);
                            }
                            long arcDivCount = arcAngleDifference / stepAngle;
                            if (arcDivCount < 3)
                            {
                                stepAngle = arcAngleDifference / 3;
                                arcDivCount = 3;
                            }

                            if (pathVertex.SharedIsClockwise)
                            {
                                stepAngle = -stepAngle;
                            }

                            for (int j = 0; j < arcDivCount; j++)
                            {
                                long newAngle = startAngle + j * stepAngle;
                                PointL drawPoint = Math.Instance.GetPointOfRightAngledTriangle(pathVertex.SharedPointX, pathVertex.SharedPointY, pathVertex.SharedRadius, newAngle, false);
                                output.Add(drawPoint);
                            }

                            PointL endPoint = Math.Instance.GetPointOfRightAngledTriangle(pathVertex.SharedPointX, pathVertex.SharedPointY, pathVertex.SharedRadius, endAngle, false);
                            output.Add(endPoint);
                        }
                    }
                }
            }
            return output;
        }

        /// <summary>
        /// 図形を囲む要素のリストを取得します。
        /// </summary>
        public IEnumerable<GeometryPolygon> ToDrawAreaGeometryPolygons(long clearance = 0)
        {
            return GeoCalculator.EnumerateGeometries(AbstractVoid.GeometriesCaches.Instance.GetDrawAreaGeometry(this, clearance) as Geometry, false).Select(a => GeometryPolygon.Create(a));
        }

        /// <summary>
        /// 図形を囲む要素のリストを取得します。
        /// </summary>
        public List<VectorsSet> ToDrawAreas(long clearance = 0)
        {
            if (this.ItemTypeBit == PCBItemType.BitType.PrintCopperFill || this.ItemTypeBit == PCBItemType.BitType.SolidCopperFill)
            {
                List<VectorsSet> output = new List<VectorsSet>();
                output.AddRange(ToDrawAreaGeometryPolygons(clearance).Select(a => new VectorsSet(a.GetShape())));
                return output;
            }
            return new List<VectorsSet>(ToDrawAreasCache(clearance));
        }

        private IEnumerable<VectorsSet> ToDrawAreasCache(long clearance = 0)
        {
            foreach (Geometry drawArea in ToDrawAreaGeometryPolygons(clearance).Select(a => a.GetShape()))
            {
                yield return new VectorsSet(drawArea);
            }
        }

        /// <summary>
        /// 図形を囲む要素のリストを取得します。
        /// </summary>
        public List<VectorsSet> ToDrawAreaVectorSets(long clearance = 0)
        {
            List<VectorsSet> output = new List<VectorsSet>();
            List<IVectors> innerCuts = new List<IVectors>();

            if (this.SharedInnerObjects != null)
            {

                foreach (int cutID in this.SharedInnerObjects.CutoutIDs)
                {
                    Vectors outlineCut = (this.SharedInnerObjects[cutID] as Cutout).GetClearanceVectors();

                    if (clearance != 0)
                    {
                        foreach (Vectors cutOff in outlineCut.GetOffset(-clearance))
                        {
                            innerCuts.Add(cutOff);
                        }
                    }
                    else
                    {
                        innerCuts.Add(outlineCut);
                    }
                }
            }

            List<Vectors> returnOrOutlines = PourToCopperCommand.Instance.MergeVectors(innerCuts, false);

            //Merge Copper with DRC offset
            foreach (Vectors copperMibuchi in PourToCopperCommand.Instance.MergeCopperWithVectors(this, returnOrOutlines, clearance, true))
            {
                VectorsSet vectorsfoo = new VectorsSet(copperMibuchi, new List<Vectors>());
                if (vectorsfoo.Type1.Count < 1) continue;
                output.Add(vectorsfoo);

                foreach (Vectors unUseCut in returnOrOutlines.ToArray())
                {
                    if (copperMibuchi.ContainsOrOnlineAllVector(unUseCut))
                    {
                        vectorsfoo.Type2.Add(unUseCut);
                        innerCuts.Remove(unUseCut);
                        returnOrOutlines.Remove(unUseCut);
                    }
                }
            }

            List<VectorsSet> complicatedMibuchi = Vectors.CreateVectorsSets(returnOrOutlines);
            output.AddRange(complicatedMibuchi);

            return output;
        }

        /// <summary>
        /// 図形を囲む要素のリストを取得します。
        /// </summary>
        public PointL[] GetLineSegmentsWithoutCutouts()
        {
            return PathVertexToDrawData(PathVertexes).ToArray();
        }

        /// <summary>
        /// 図形を囲む要素のリストを取得します。
        /// </summary>
        public List<List<AbstractPathVertex>> ToOnePathes()
        {
            List<List<AbstractPathVertex>> result = new List<List<AbstractPathVertex>>();
            foreach (VectorsSet vectorsSet in ToDrawAreas())
            {
                result.Add(ToOnePath(vectorsSet.Type1, vectorsSet.Type2));
            }
            return result;
        }

        public List<List<AbstractPathVertex>> ToLineOnePathes()
        {
            List<List<AbstractPathVertex>> result = new List<List<AbstractPathVertex>>();
            foreach (Pair<Pair<long[], long[]>, List<PointL[]>> vectorsSet in GetLineSegments())
            {
                Vectors vector = new Vectors();
                VectorsSet vectors = new VectorsSet(vector, new List<Vectors>());
                for (int i = 0; i < vectorsSet.Type1.Type1.Length; i++)
                {
                    int j = i + 1 < vectorsSet.Type1.Type1.Length ? i + 1 : 0;
                    VectorLine lineSegment = new VectorLine(vectorsSet.Type1.Type1[i], vectorsSet.Type1.Type2[i], vectorsSet.Type1.Type1[j], vectorsSet.Type1.Type2[j]);
                    vector.Add(lineSegment);
                }
                foreach (PointL[] cutoutLineSegments in vectorsSet.Type2)
                {
                    Vectors cutoutVector = new Vectors();
                    for (int i = 0; i < cutoutLineSegments.Length; i++)
                    {
                        int j = i + 1 < cutoutLineSegments.Length ? i + 1 : 0;
                        VectorLine lineSegment = new VectorLine(cutoutLineSegments[i], cutoutLineSegments[j]);
                        cutoutVector.Add(lineSegment);
                    }
                    if (cutoutVector.Count > 0)
                        vectors.Type2.Add(cutoutVector);
                }
                List<AbstractPathVertex> pathVertices = new List<AbstractPathVertex>();
                foreach (PointL drawPoints in PathVertexToDrawData(ToOnePath(vectors.Type1, vectors.Type2)))
                {
                    pathVertices.Add(new LinePathVertex(drawPoints.X, drawPoints.Y));
                }
                if (pathVertices.Count > 0)
                    result.Add(pathVertices);
            }
            return result;
        }

        /// <summary>
        /// 円かどうかを判定します。
        /// </summary>
        public bool IsCircle()
        {
            return _is_circle();
        }

        /// <summary>
        /// 円かどうかを判定します。
        /// </summary>
        protected bool _is_circle()
        {
            if (this.PathVertexes.IsEmpty()) return false;
            if (this.PathVertexes.Any(a => a is LinePathVertex)) return false;

            ArcPathVertex[] circleLine = this.PathVertexes.OfType<ArcPathVertex>().ToArray();
            ArcPathVertex firstPathVertex = circleLine?.FirstOrDefault();

            if (firstPathVertex == null) return false;

            if (circleLine.Count() == 1)
            {
                return firstPathVertex.GetStartPoint() == firstPathVertex.GetEndPoint();
            }
            else if (circleLine.Any(a => this.IsDifferentVertex(a, firstPathVertex)))
            {
                return false;
            }

            ArcPathVertex lastPathVertex = circleLine?.LastOrDefault();
            var start = firstPathVertex.GetStartPoint();
            var end = lastPathVertex.GetEndPoint();

            if (start != end) return false;

            long totalDifferenceAngle = 0;
            foreach (ArcPathVertex circle in circleLine)
            {
                long startAngle = Math.Instance.GetAngleOfRightAngledTriangle(circle.SharedPointX, circle.SharedPointY, circle.SharedStartPointX, circle.SharedStartPointY);
                long differenceAngle = Math.Instance.GetAngleOfRightAngledTriangle(circle.SharedPointX, circle.SharedPointY, circle.SharedEndPointX, circle.SharedEndPointY) - startAngle;
                if (differenceAngle <= 0)
                    differenceAngle += 360000000000L;
                if (circle.SharedIsClockwise && differenceAngle != 360000000000L)
                    differenceAngle = 360000000000L - differenceAngle;

                totalDifferenceAngle += differenceAngle;
            }
            long underAngle = 1000000000;
            return System.Math.Abs(totalDifferenceAngle - 360000000000L) < underAngle;
        }

        private bool IsDifferentVertex(ArcPathVertex circle1, ArcPathVertex circle2)
        {
            return circle1.SharedPointX != circle2.SharedPointX || circle1.SharedPointY != circle2.SharedPointY || circle1.SharedRadius != circle2.SharedRadius;
        }

        /// <summary>
        /// 中心の点を取得します。
        /// </summary>
        public override PointL CenterPoint()
        {
            RectangleLClass bounds = GetArea(AreaStates.Coordinate);
            return new PointL(bounds.X + bounds.Width / 2, bounds.Top + bounds.Height / 2);
        }

        /// <summary>
        /// 中心の点を取得します。
        /// </summary>
        public override PointLClass CenterPointClass()
        {
            RectangleLClass bounds = GetArea(AreaStates.Coordinate);
            return new PointLClass(bounds.X + bounds.Width / 2, bounds.Top + bounds.Height / 2);
        }

        /// <summary>
        /// 図形を指定分移動します。
        /// </summary>
        public override void Move(long moveX, long moveY)
        {
            CachedMove(moveX, moveY);

            if (_doRecalcLineSegments == false)
            {
                foreach (Pair<Pair<long[], long[]>, List<PointL[]>> lineSegment in GetLineSegments())
                {
                    for (int i = 0; i < lineSegment.Type1.Type1.Length; i++)
                    {
                        PointL newPoint = new PointL(lineSegment.Type1.Type1[i] + moveX, lineSegment.Type1.Type2[i] + moveY);
                        lineSegment.Type1.Type1[i] = newPoint.X;
                        lineSegment.Type1.Type2[i] = newPoint.Y;
                    }
                    foreach (PointL[] cutouts in lineSegment.Type2)
                    {
                        for (int i = 0; i < cutouts.Length; i++)
                        {
                            cutouts[i] = new PointL(cutouts[i].X + moveX, cutouts[i].Y + moveY);
                        }
                    }
                }
            }

            //shapeの頂点を移動
            for (int i = 0; i < this.PathVertexes.Count; i++)
            {
                this.PathVertexes[i].Move(moveX, moveY);
            }

            //内部図形についても、移動
            if (SharedInnerObjects != null)
            {
                foreach (AbstractData innerObject in SharedInnerObjects.Objects)
                {
                    innerObject.Move(moveX, moveY);
                }
            }
        }


        /// <summary>
        /// 図形を回転
        /// </summary>
        public override void Rotate(PointL origin, bool excludeInnerObjects = false)
        {
            CachedRotate(origin);

            _doRecalcArea = true;
            if (_doRecalcLineSegments == false)
            {
                foreach (Pair<Pair<long[], long[]>, List<PointL[]>> lineSegment in GetLineSegments())
                {
                    for (int i = 0; i < lineSegment.Type1.Type1.Length; i++)
                    {
                        PointL point = Math.Instance.GetRotatedPoint(origin, lineSegment.Type1.Type1[i], lineSegment.Type1.Type2[i]);
                        lineSegment.Type1.Type1[i] = point.X;
                        lineSegment.Type1.Type2[i] = point.Y;
                    }
                    foreach (PointL[] cutouts in lineSegment.Type2)
                    {
                        for (int i = 0; i < cutouts.Length; i++)
                        {
                            cutouts[i] = Math.Instance.GetRotatedPoint(origin, cutouts[i].X, cutouts[i].Y);
                        }
                    }
                }
            }

            //shapeの頂点を回転
            RotateObject(this, origin, new EditTargets[] { EditTargets.Points });


            if (SharedInnerObjects != null && excludeInnerObjects == false)
            {
                //内部図形についても、回転
                foreach (AbstractData innerObject in SharedInnerObjects.Objects)
                {
                    innerObject.Rotate(origin);
                }
            }


        }

        /// <summary>
        /// 指定回転角度で図形を回転する
        /// </summary>
        public override void Rotate(PointL origin, long angle, bool excludeInnerObjects = false)
        {
            CachedRotate(origin, angle);

            _doRecalcArea = true;
            if (_doRecalcLineSegments == false)
            {
                foreach (Pair<Pair<long[], long[]>, List<PointL[]>> lineSegment in GetLineSegments())
                {
                    for (int i = 0; i < lineSegment.Type1.Type1.Length; i++)
                    {
                        PointL point = Math.Instance.GetRotatedPoint(origin, lineSegment.Type1.Type1[i], lineSegment.Type1.Type2[i], angle);
                        lineSegment.Type1.Type1[i] = point.X;
                        lineSegment.Type1.Type2[i] = point.Y;
                    }
                    foreach (PointL[] cutouts in lineSegment.Type2)
                    {
                        for (int i = 0; i < cutouts.Length; i++)
                        {
                            cutouts[i] = Math.Instance.GetRotatedPoint(origin, cutouts[i].X, cutouts[i].Y, angle);
                        }
                    }
                }
            }

            RotateObject(this, origin, new EditTargets[] { EditTargets.Points }, angle);

            if (SharedInnerObjects != null && excludeInnerObjects == false)
            {
                //内部図形についても、回転
                foreach (AbstractData innerObject in SharedInnerObjects.Objects)
                {
                    innerObject.Rotate(origin, angle);
                }
            }
        }

        /// <summary>
        /// 図形を鏡像反転
        /// </summary>
        public override void Mirror(PointL origin, bool excludeInnerObjects = false, bool dontMirrorInnerLayers = false)
        {
            _doRecalcArea = true;

            //shapeの頂点を反転
            MirrorObject(this, origin, new EditTargets[] { EditTargets.Points });

            if (_doRecalcLineSegments == false)
            {
                foreach (Pair<Pair<long[], long[]>, List<PointL[]>> lineSegment in GetLineSegments())
                {
                    for (int i = 0; i < lineSegment.Type1.Type1.Length; i++)
                    {
                        PointL point = Math.Instance.GetMirroredPoint(origin, lineSegment.Type1.Type1[i], lineSegment.Type1.Type2[i]);
                        lineSegment.Type1.Type1[i] = point.X;
                        lineSegment.Type1.Type2[i] = point.Y;
                    }
                    foreach (PointL[] cutouts in lineSegment.Type2)
                    {
                        for (int i = 0; i < cutouts.Length; i++)
                        {
                            cutouts[i] = Math.Instance.GetMirroredPoint(origin, cutouts[i].X, cutouts[i].Y);
                        }
                    }
                }
            }

            if (SharedInnerObjects != null && excludeInnerObjects == false)
            {
                //内部図形についても、反転
                foreach (AbstractData innerObject in SharedInnerObjects.Objects)
                {
                    innerObject.Mirror(origin, excludeInnerObjects, dontMirrorInnerLayers);
                }
            }

        }


        /// <summary>
        /// 図形を上下反転
        /// </summary>
        public override void MirrorVertical(PointL origin, bool excludeInnerObjects = false)
        {
            _doRecalcArea = true;

            //shapeの頂点を反転
            MirrorObject(this, origin, new EditTargets[] { EditTargets.Points }, true);

            if (_doRecalcLineSegments == false)
            {
                foreach (Pair<Pair<long[], long[]>, List<PointL[]>> lineSegment in GetLineSegments())
                {
                    for (int i = 0; i < lineSegment.Type1.Type1.Length; i++)
                    {
                        PointL point = Math.Instance.GetMirroredPoint(origin, lineSegment.Type1.Type1[i], lineSegment.Type1.Type2[i], true);
                        lineSegment.Type1.Type1[i] = point.X;
                        lineSegment.Type1.Type2[i] = point.Y;
                    }
                    foreach (PointL[] cutouts in lineSegment.Type2)
                    {
                        for (int i = 0; i < cutouts.Length; i++)
                        {
                            cutouts[i] = Math.Instance.GetMirroredPoint(origin, cutouts[i].X, cutouts[i].Y, true);
                        }
                    }
                }
            }

            if (SharedInnerObjects != null && excludeInnerObjects == false)
            {
                //内部図形についても、反転
                foreach (AbstractData innerObject in SharedInnerObjects.Objects)
                {
                    innerObject.MirrorVertical(origin);
                }
            }
        }

        #region 計算メソッド
        /// <summary>
        /// 面積を再計算します。
        /// </summary>
        protected override void RecalcArea()
        {
            this._cachedGetArea_Shape =
            this._cachedGetArea_Coordinate = GetClearanceVectors().GetArea();
        }
        #endregion

        #region  描画メソッド

        public override void Draw(IPCBDrawEngine engine, int layer, DrawState state)
        {
            engine.DrawVoid(this, state);
        }
        #endregion

        #region アクセサの定義


        /// <summary>
        /// 図形を構成する頂点の一覧を取得・設定します。
        /// </summary>
        [XmlElement("PathVertexes")]

        [DataMember]
        public RaiseEventList<AbstractPathVertex> PathVertexes
        {
            get
            {
                if (this.pathVertexesField == null)
                {
                    this.pathVertexesField = new RaiseEventList<AbstractPathVertex>();
                    OnAfterPropertyChanged("pathVertexesField", this);
                }
                return this.pathVertexesField;
            }
            set
            {
                if ((this.pathVertexesField != null))
                {
                    if ((this.pathVertexesField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("PathVertexes", this);
                        this.pathVertexesField = value;
                        this.OnAfterPropertyChanged("PathVertexes", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("PathVertexes", this);
                    this.pathVertexesField = value;
                    this.OnAfterPropertyChanged("PathVertexes", this);
                }
            }
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// 新しいAbstractVoidクラスを作成します。
        /// </summary>
        public AbstractVoid()
        {
        }

        /// <summary>
        /// 新しいAbstractVoidクラスを作成します。
        /// </summary>
        /// <param name="id">新しい要素に割り当てるID</param>
        public AbstractVoid(int id)
            : base(id)
        {
        }

        /// <summary>
        /// 既存のAbstractVoidクラスから新しいAbstractVoidクラスを作成します。
        /// </summary>
        /// <param name="baseVoid">既存のAbstractVoidクラス</param>
        public AbstractVoid(AbstractVoid baseVoid)
        {
            foreach (AbstractPathVertex pathVertex in baseVoid.PathVertexes)
            {
                this.PathVertexes.Add(pathVertex.Clone());
            }
            this.SharedLayer = baseVoid.SharedLayer;
        }
        #endregion

        #region IPCBDataにおける抽象プロパティの実装
        /// <summary>
        /// ハンドルポイントとしてハンドルできる要素を取得します。
        /// </summary>
        [ProtoIgnore]
        [XmlIgnore]
#if !NoSerialization
        [IgnoreDataMember]
#endif
        public override ItemHandleType CanHandleTypes { get { return ItemHandleType.Point; } }

        /// <summary>
        /// このデータを表す形状の種別を取得します。
        /// </summary>
        [ProtoIgnore]
        [XmlIgnore]
#if !NoSerialization
        [IgnoreDataMember]
#endif
        public override PCBObjectDRAreaType DRAreaType { get { return PCBObjectDRAreaType.Polygon; } }

        /// <summary>
        /// 共有している寸法線のリストを取得します。
        /// </summary>
        [ProtoIgnore]
        [XmlIgnore]
#if !NoSerialization
        [IgnoreDataMember]
#endif
        public override RaiseEventList<AbstractPathVertex> SharedPathVertexes { get { if (this.pathVertexesField == null) pathVertexesField = new RaiseEventList<AbstractPathVertex>(); return this.pathVertexesField; } set { PathVertexes = value; } }

        /// <summary>
        /// 共有している層のタイプを取得・設定します。
        /// </summary>
        [ProtoIgnore]
        [XmlIgnore]
#if !NoSerialization
        [IgnoreDataMember]
#endif
        public override string SharedLayerType { get { return "Electric"; } set { } }
        #endregion

        #region IPCBAreaにおける抽象プロパティの実装
        [ProtoIgnore]
        [XmlIgnore]
#if !NoSerialization
        [IgnoreDataMember]
#endif
        public bool SharedIsPrintMarged { get { return _IsPrintMarged; } set { _IsPrintMarged = value; } }
        #endregion

        public virtual bool IsDrawHeight(bool environment_draw_height_limit)
        {
            return false;
        }

        public virtual bool IsDrawHeightLimit(bool environment_draw_height_limit)
        {
            return false;
        }

        #region メソッドのオーバーライド
        /// <summary>
        /// 指定層・指定クリアランスの輪郭ベクターセットを取得します。
        /// </summary>
        /// <param name="layer">輪郭ベクターセットを取得する層</param>
        /// <param name="clearance">輪郭ベクターセットに適応するクリアランス</param>
        public override Vectors GetClearanceVectors(int layer, long clearance)
        {
            return GetClearanceVectors(layer, clearance, SharedOutlineThickness);
        }


        /// <summary>
        /// 指定層・指定クリアランスの輪郭ベクターセットを取得します。
        /// </summary>
        /// <param name="layer">輪郭ベクターセットを取得する層</param>
        /// <param name="clearance">輪郭ベクターセットに適応するクリアランス</param>
        /// <param name="thickness">線の場合の厚み</param>
        public Vectors GetClearanceVectors(int layer, long clearance, long thickness)
        {
            Vectors result = new Vectors();
            if (this.SharedPathVertexes.Count == 0)
            {
                return result;
            }
            else if (clearance == 0 || thickness != 0)
            {
                foreach (AbstractVector pathVertex in GetClearanceVectors())
                {
                    if (pathVertex is VectorLine)
                    {
                        result.AddRange(Line.GetClearanceVectors(pathVertex.SharedStartPointX, pathVertex.SharedStartPointY,
                            pathVertex.SharedEndPointX, pathVertex.SharedEndPointY, thickness, clearance));
                    }
                    else if (pathVertex is VectorArc)
                    {
                        Vectors clearanceArc = Arc.GetClearanceVectors(pathVertex.SharedPointX, pathVertex.SharedPointY,
                            pathVertex.SharedRadius, pathVertex.SharedStartPointX, pathVertex.SharedStartPointY, pathVertex.SharedEndPointX, pathVertex.SharedEndPointY,
                            pathVertex.SharedIsClockwise, thickness, System.Math.Abs(clearance));
                        if (clearanceArc != null)
                        {
                            result.AddRange(clearanceArc);
                        }
                    }
                }
            }
            else
            {
                return Helper.DataCalculator.GetClearanceVectorsAsVoid(this, clearance);
            }
            return result;
        }

        /// <summary>
        /// クリアランスからなるベクターを返します。
        /// </summary>
        /// <returns>クリアランスからなるベクター</returns>
        public virtual Vectors GetClearanceVectors()
        {
            return GetClearanceVectorsAsVoid(0);
        }

        /// <summary>
        /// 指定クリアランスを考慮したベクターの配列を返します
        /// </summary>
        /// <param name="clearance">補正するクリアランス</param>
        /// <returns>クリアランスからなるベクター</returns>
        public Vectors GetClearanceVectorsAsVoid(long clearance)
        {
            Vectors result = Helper.DataCalculator.GetClearanceVectorsAsVoid(this, clearance);
            if (result == null)
            {
                return new Vectors();
            }
            else
            {
                return result;
            }
        }

        /// <summary>
        /// 指定クリアランスを考慮したベクターの配列を返します
        /// </summary>
        public override VectorsSet GetClearanceVectorsSetIncludingCutouts(long clearance)
        {
            VectorsSet result = new VectorsSet()
            {
                Type1 = GetClearanceVectorsAsVoid(clearance)
            };
            if (this.SharedInnerObjects != null)
            {
                result.Type2 = this.SharedInnerObjects.CutoutIDs.Select<int, Cutout>(a => this.SharedInnerObjects[a] as Cutout).Select(a => a.GetClearanceVectors()).ToList<Vectors>();
            }
            return result;
        }

        /// <summary>
        /// 太さなしの図形情報を取得します。
        /// </summary>
        public override Pair<NetTopologySuite.Geometries.Geometry, long> ToGeometryWithoutThickness()
        {
            return new Pair<NetTopologySuite.Geometries.Geometry, long>(new ShapePolygonizer().ToPolygon(new PolygonOrCircleParameter(this), 0, false), SharedOutlineThickness);
        }

        /// <summary>
        /// 重複、狂った線を削除、uniteできる線はuniteして輪郭をまとめる
        /// </summary>
        public virtual List<AbstractPathVertex> ToOnePath()
        {
            Vectors outlinesetV = GetClearanceVectors();
            if (outlinesetV.Count > 0)
            {
                return ToOnePath(outlinesetV, this.SharedInnerObjects);
            }
            else
            {
                return new List<AbstractPathVertex>();
            }
        }


        protected LISTXY_Old VectorsToPoints(Vectors css)
        {
            //ベクトルから点を取り出す
            int divisionCount = 3;
            List<long> xs = new List<long>();
            List<long> ys = new List<long>();
            if (css != null)
            {
                List<AbstractPathVertex> csss = css.ToPathVertex();

                if (csss != null)
                {
                    foreach (AbstractPathVertex pathVertex in csss)
                    {
                        if (pathVertex is LinePathVertex)
                        {
                            xs.Add(pathVertex.SharedPointX);
                            ys.Add(pathVertex.SharedPointY);
                        }
                        else
                        {

                            long stepAngle = 15000000000L;
                            long startAngle = Math.Instance.GetAngleOfRightAngledTriangle(pathVertex.SharedPointX, pathVertex.SharedPointY, pathVertex.SharedStartPointX, pathVertex.SharedStartPointY);
                            long endAngle = Math.Instance.GetAngleOfRightAngledTriangle(pathVertex.SharedPointX, pathVertex.SharedPointY, pathVertex.SharedEndPointX, pathVertex.SharedEndPointY);
                            if (endAngle <= startAngle)
                            {
                                endAngle += 360000000000L;
                            }
                            long arcAngleDifference = endAngle - startAngle;
                            if (pathVertex.SharedIsClockwise && arcAngleDifference != 360000000000L)
                            {
                                arcAngleDifference = 360000000000L - (endAngle - startAngle);
                            }
                            long arcDivCount = arcAngleDifference / stepAngle;
                            int circleArcCount = divisionCount;
                            if (pathVertex.SharedRadius > 10000000000L)
                            {
                                circleArcCount = 10;
                            }
                            if (arcDivCount < circleArcCount)
                            {
                                stepAngle = arcAngleDifference / circleArcCount;
                                arcDivCount = circleArcCount;
                            }

                            if (pathVertex.SharedIsClockwise)
                            {

                                stepAngle = -stepAngle;
                            }

                            xs.Add(pathVertex.SharedStartPointX);
                            ys.Add(pathVertex.SharedStartPointY);
                            for (int i = 0; i <= arcDivCount; i++)
                            {
                                long newAngle = startAngle + i * stepAngle;
                                PointL newPoint = Math.Instance.GetPointOfRightAngledTriangle(pathVertex.SharedPointX, pathVertex.SharedPointY, pathVertex.SharedRadius, newAngle, false);
                                if (xs[xs.Count - 1] != newPoint.X || ys[ys.Count - 1] != newPoint.Y)
                                {
                                    xs.Add(newPoint.X);
                                    ys.Add(newPoint.Y);
                                }
                            }
                            if (xs[xs.Count - 1] != pathVertex.SharedEndPointX || ys[ys.Count - 1] != pathVertex.SharedEndPointY)
                            {
                                xs.Add(pathVertex.SharedEndPointX);
                                ys.Add(pathVertex.SharedEndPointY);
                            }
                        }
                    }
                    //閉じて無い線を閉じる
                    if (xs.Count > 2)
                    {
                        xs.Add(xs.First());
                        ys.Add(ys.First());
                    }
                }
            }
            return new LISTXY_Old(xs, ys);
        }

        /// <summary>
        /// ネットを表す点の集合。
        /// </summary>
        public override IEnumerable<PointL> NetPoints
        {
            get
            {
                foreach (AbstractPathVertex pathVertex in this.SharedPathVertexes)
                {
                    yield return new PointL(pathVertex.SharedStartPointX, pathVertex.SharedStartPointY);
                }
            }
        }

        #endregion

        #region 関数
        public static List<AbstractPathVertex> ToOnePath_Merge(Vectors outLineVectors, DataDictionary innerObjects)
        {
            //内部図形を検索
            SafetyNewDictionary<long, List<Cutout>> cutoutXXXs = new SafetyNewDictionary<long, List<Cutout>>();
            if (innerObjects != null)
            {
                foreach (int cutoutId in innerObjects.CutoutIDs)
                {
                    Cutout cutOut = innerObjects[cutoutId] as Cutout;
                    Vectors cutOutVector = cutOut.GetClearanceVectors(cutOut.SharedLayer);
                    if (cutOutVector.Count >= 0)
                    {
                        PointL? cutOutStartPoint = cutOutVector.MostLeftPoint();
                        if (cutOutStartPoint != null)
                        {
                            cutoutXXXs[cutOutStartPoint.Value.X].Add(cutOut);
                        }
                    }
                }
            }

            List<long> outerKeys = cutoutXXXs.Keys.ToList();
            outerKeys.Sort();

            foreach (long outerKey in outerKeys)
            {
                foreach (Cutout cutout in cutoutXXXs[outerKey])
                {
                    Vectors innerVectors = cutout.GetClearanceVectors(cutout.SharedLayer);
                    int mostleftPointIndex = innerVectors.MostLeftPointIndex();
                    if (mostleftPointIndex < 0) continue;
                    PointL innerStartPoint;
                    if (innerVectors[mostleftPointIndex] is VectorArc)
                    {
                        innerStartPoint = new PointL(innerVectors[mostleftPointIndex].SharedPointX - innerVectors[mostleftPointIndex].SharedRadius, innerVectors[mostleftPointIndex].SharedPointY);
                    }
                    else
                    {
                        innerStartPoint = innerVectors[mostleftPointIndex].StartPoint();
                    }

                    VectorLine outSkewLine = new VectorLine(innerStartPoint.X, innerStartPoint.Y, 0, innerStartPoint.Y);
                    int vectorIndex = -1;

                    //outLineとの交点を探す
                    PointL resultHit = new PointL();
                    for (int i = 0; i < outLineVectors.Count; i++)
                    {
                        List<PointL> outSkewLineHit = outLineVectors[i].GetHit(outSkewLine);
                        if (outSkewLineHit != null)
                        {
                            for (int j = 0; j < outSkewLineHit.Count; j++)
                            {
                                if (vectorIndex == -1 || resultHit.X < outSkewLineHit[j].X)
                                {
                                    resultHit = outSkewLineHit[j];
                                    vectorIndex = i;
                                }
                            }
                        }
                    }

                    if (vectorIndex != -1)
                    {
                        AbstractVector target = outLineVectors[vectorIndex];

                        outLineVectors.RemoveAt(vectorIndex);

                        PointL oldend2 = target.EndPoint();
                        target.SharedEndPointX = resultHit.X;
                        target.SharedEndPointY = resultHit.Y;
                        outLineVectors.Insert(vectorIndex, target);
                        outLineVectors.Insert(++vectorIndex, new VectorLine(resultHit.X, resultHit.Y, innerStartPoint.X, innerStartPoint.Y));
                        for (int i = 0; i < innerVectors.Count; i++)
                        {
                            AbstractVector add_vector = innerVectors[(i + mostleftPointIndex) % innerVectors.Count];
                            outLineVectors.Insert(++vectorIndex, add_vector);
                        }

                        outLineVectors.Insert(++vectorIndex, new VectorLine(innerStartPoint.X, innerStartPoint.Y, resultHit.X, resultHit.Y));

                        if (resultHit.X != oldend2.X || resultHit.Y != oldend2.Y)
                        {
                            if (target is VectorArc)
                            {
                                outLineVectors.Insert(++vectorIndex, new VectorArc(target.SharedPointX, target.SharedPointY, target.SharedRadius, resultHit.X, resultHit.Y, oldend2.X, oldend2.Y, target.SharedIsClockwise));
                            }
                            else
                            {
                                outLineVectors.Insert(++vectorIndex, new VectorLine(resultHit.X, resultHit.Y, oldend2.X, oldend2.Y));
                            }
                        }
                    }
                }
            }

            //ベクトルから点を取り出す
            return outLineVectors.ToPathVertex();
        }


        public static List<AbstractPathVertex> ToOnePath(IVectors outLineVectors, AbstractDataDictionary innerObjects)
        {
            List<Vectors> innerCutouts = new List<Vectors>();
            //内部図形を検索
            if (innerObjects != null)
            {
                foreach (int cutoutId in innerObjects.CutoutIDs)
                {
                    Cutout cutOut = innerObjects[cutoutId] as Cutout;
                    innerCutouts.Add(cutOut.GetClearanceVectors(cutOut.SharedLayer));
                }
            }
            return ToOnePath(outLineVectors, innerCutouts);
        }

        public static List<AbstractPathVertex> ToOnePath(IVectors outLineVectors, DataDictionary innerObjects)
        {
            List<Vectors> innerCutouts = new List<Vectors>();
            //内部図形を検索
            if (innerObjects != null)
            {
                foreach (int cutoutId in innerObjects.CutoutIDs)
                {
                    Cutout cutOut = innerObjects[cutoutId] as Cutout;
                    innerCutouts.Add(cutOut.GetClearanceVectors(cutOut.SharedLayer));
                }
            }
            return ToOnePath(outLineVectors, innerCutouts);
        }

        public static List<AbstractPathVertex> ToOnePath(IVectors outLineVectorsSet, List<Vectors> innerCutouts)
        {
            Vectors outLineVectors = outLineVectorsSet.Outlines;
            bool? outLinesDirection = outLineVectors.IsClockWise();
            List<Vectors> allCutouts = new List<Vectors>();
            foreach (Vectors cutout in outLineVectorsSet.Cutouts == null ? innerCutouts : innerCutouts.Concat(outLineVectorsSet.Cutouts))
            {
                Vectors newCutout = new Vectors();
                allCutouts.Add(newCutout);
                bool? innerDirection = cutout.IsClockWise();
                foreach (AbstractVector vector in cutout)
                {
                    if (vector is VectorArc vector_arc)
                    {
                        long vector_startangle = vector_arc.SharedStartAngle;
                        long vector_endangle = vector_arc.SharedEndAngle;
                        if (ArcMath.WithInArc(vector_startangle, vector_endangle, vector_arc.SharedIsClockwise, 180000000000L))
                        {
                            PointL firstPoint = vector_arc.MostLeftPoint;

                            bool isStart = vector_arc.SharedStartPointX.IsSame(firstPoint.X) && vector_arc.SharedStartPointY.IsSame(firstPoint.Y);
                            bool isEnd = vector_arc.SharedEndPointX.IsSame(firstPoint.X) && vector_arc.SharedEndPointY.IsSame(firstPoint.Y);

                            if (!isStart && !isEnd)
                            {
                                VectorArc baseArc;
                                VectorArc omakeArc;
                                if (vector_arc.SharedStartPointX == vector_arc.SharedEndPointX &&
                                    vector_arc.SharedStartPointY == vector_arc.SharedEndPointY)
                                {
                                    long omakeX = vector_arc.SharedPointX + vector_arc.SharedRadius;
                                    baseArc = new VectorArc(vector_arc.SharedPointX, vector_arc.SharedPointY, vector_arc.SharedRadius,
                                                        omakeX, vector_arc.SharedPointY,
                                                        firstPoint.X, firstPoint.Y, vector_arc.SharedIsClockwise);
                                    omakeArc = new VectorArc(vector_arc.SharedPointX, vector_arc.SharedPointY, vector_arc.SharedRadius,
                                                        firstPoint.X, firstPoint.Y,
                                                        omakeX, vector_arc.SharedPointY, vector_arc.SharedIsClockwise);
                                }
                                else
                                {
                                    baseArc = new VectorArc(vector_arc.SharedPointX, vector_arc.SharedPointY, vector_arc.SharedRadius,
                                                        vector_arc.SharedStartPointX, vector_arc.SharedStartPointY,
                                                        firstPoint.X, firstPoint.Y, vector_arc.SharedIsClockwise);
                                    omakeArc = new VectorArc(vector_arc.SharedPointX, vector_arc.SharedPointY, vector_arc.SharedRadius,
                                                        firstPoint.X, firstPoint.Y,
                                                        vector_arc.SharedEndPointX, vector_arc.SharedEndPointY, vector_arc.SharedIsClockwise);
                                }
                                if (baseArc.StartPoint() != baseArc.EndPoint())
                                {
                                    newCutout.Add(baseArc);
                                }
                                if (omakeArc.StartPoint() != omakeArc.EndPoint())
                                {
                                    newCutout.Add(omakeArc);
                                }
                                continue;
                            }
                        }
                    }
                    newCutout.Add(vector);
                }

                if (outLinesDirection == innerDirection)
                {
                    newCutout.Reverse();
                    foreach (var vector in newCutout)
                    {
                        vector.Reverse();
                    }
                }
            }

            //交点を検索
            SafetyNewDictionary<long, List<Vectors>> cutoutXXXs = new SafetyNewDictionary<long, List<Vectors>>();
            long outlineMostLeftPoint = outLineVectors.GetArea().Left;

            //内部図形を検索
            foreach (Vectors vector in allCutouts)
            {
                PointL? cutOutStartPoint = vector.MostLeftPoint();
                if (cutOutStartPoint != null)
                {
                    cutoutXXXs[cutOutStartPoint.Value.X].Add(vector);
                }
            }

            List<long> keys = cutoutXXXs.Keys.ToList();
            keys.Sort();

            foreach (long key in keys)
            {
                foreach (Vectors cutout in cutoutXXXs[key])
                {
                    int mostleftPointIndex = cutout.MostLeftPointIndex();
                    if (mostleftPointIndex < 0) continue;
                    AbstractVector firstVector = cutout[mostleftPointIndex];
                    PointL innerStartPoint = firstVector.StartPoint();

                    VectorLine outSkewLine = new VectorLine(innerStartPoint.X, innerStartPoint.Y, outlineMostLeftPoint, innerStartPoint.Y);
                    int vectorIndex = -1;

                    //outLineとの交点を探す
                    PointL resultHit = new PointL();
                    for (int i = 0; i < outLineVectors.Count; i++)
                    {
                        AbstractVector outerLine = outLineVectors[i];
                        List<PointL> outSkewLineHit = outerLine.GetHit(outSkewLine);
                        if (outSkewLineHit != null)
                        {
                            bool isNotLineOrCircle = !outerLine.IsLine && !outerLine.IsCircle;


                            PointL outerLineStartPoint = outerLine.StartPoint();
                            for (int j = 0; j < outSkewLineHit.Count; j++)
                            {
                                //Outlineの最初の点で交差することは無い
                                if (isNotLineOrCircle && outerLineStartPoint == outSkewLineHit[j])
                                {
                                    continue;
                                }
                                if (vectorIndex == -1 || resultHit.X < outSkewLineHit[j].X)
                                {
                                    resultHit = outSkewLineHit[j];
                                    vectorIndex = i;
                                }
                            }
                        }
                    }

                    if (vectorIndex != -1)
                    {
                        AbstractVector target = outLineVectors[vectorIndex];

                        outLineVectors.RemoveAt(vectorIndex);

                        PointL clipedEndPoint = target.EndPoint();
                        target.SharedEndPointX = resultHit.X;
                        target.SharedEndPointY = resultHit.Y;
                        outLineVectors.Insert(vectorIndex, target);
                        outLineVectors.Insert(++vectorIndex, new VectorLine(resultHit.X, resultHit.Y, innerStartPoint.X, innerStartPoint.Y));
                        for (int i = 0; i < cutout.Count; i++)
                        {
                            AbstractVector add_vector = cutout[(i + mostleftPointIndex) % cutout.Count];
                            outLineVectors.Insert(++vectorIndex, add_vector);
                        }

                        outLineVectors.Insert(++vectorIndex, new VectorLine(innerStartPoint.X, innerStartPoint.Y, resultHit.X, resultHit.Y));

                        if (resultHit.X != clipedEndPoint.X || resultHit.Y != clipedEndPoint.Y)
                        {
                            if (target is VectorArc)
                            {
                                outLineVectors.Insert(++vectorIndex, new VectorArc(target.SharedPointX, target.SharedPointY, target.SharedRadius, resultHit.X, resultHit.Y, clipedEndPoint.X, clipedEndPoint.Y, target.SharedIsClockwise));
                            }
                            else
                            {
                                outLineVectors.Insert(++vectorIndex, new VectorLine(resultHit.X, resultHit.Y, clipedEndPoint.X, clipedEndPoint.Y));
                            }
                        }
                    }
                }
            }

            //ベクトルから点を取り出す
            return outLineVectors.ToPathVertex();
        }
#endregion


        [ProtoIgnore]
        [XmlIgnore]
#if !NoSerialization
        [IgnoreDataMember]
#endif
        public override bool HasAdditionalNetPointsForAreaCheck
        {
            get
            {
                return true;
            }
        }

        public override IEnumerable<PointL> GetAdditionalNetPointsForAreaCheck()
        {
            foreach (AbstractPathVertex pathVertex in this.PathVertexes)
            {
                if (pathVertex is ArcPathVertex)
                {
                    yield return (pathVertex as ArcPathVertex).GetThirdPoint();
                }
            }
        }



        /// <summary>
        /// データのエラーの有無を検査します。
        /// </summary>
        /// <returns>エラーがある場合はfalse、ない場合はtrue</returns>
        public override bool IsValidData()
        {
            return this.GetArea(AreaStates.Coordinate).IsEmpty == false;
        }



        /// <summary>
        /// 最も右上の点を求める。Shapeに関して。
        /// </summary>
        public PointL? MostRightPointFromShape(bool mostTop = false)
        {
            if (this.PathVertexes.IsEmpty()) return null;

            SafetyNewDictionary<long, List<long>> xsList = new SafetyNewDictionary<long, List<long>>();
            foreach (PointL point in this.PathVertexes.SelectMany(a => a.GetRightPointsFromShape()))
            {
                xsList[point.X].Add(point.Y);
            }
            if (xsList.IsEmpty()) return null;
            long maxX = xsList.Keys.Max();
            if (xsList[maxX].IsEmpty()) return null;
            if (mostTop)
            {
                return new PointL(maxX, xsList[maxX].Max());
            }
            else
            {
                return new PointL(maxX, xsList[maxX].Min());
            }
        }
        /// <summary>
        /// 最も左上の点を求める。Shapeに関して。
        /// </summary>
        public PointL? MostLeftPointFromShape(bool mostTop = false)
        {
            if (this.PathVertexes.IsEmpty()) return null;

            SafetyNewDictionary<long, List<long>> xsList = new SafetyNewDictionary<long, List<long>>();
            foreach (PointL point in this.PathVertexes.SelectMany(a => a.GetLeftPointsFromShape()))
            {
                xsList[point.X].Add(point.Y);
            }
            if (xsList.IsEmpty()) return null;
            long minX = xsList.Keys.Min();
            if (xsList[minX].IsEmpty()) return null;
            if (mostTop)
            {
                return new PointL(minX, xsList[minX].Max());
            }
            else
            {
                return new PointL(minX, xsList[minX].Min());
            }
        }


        /// <summary>
        /// 指定された型の値を、こちらに投入します。
        /// </summary>
        public override void CopyPropertyFrom(AbstractData other)
        {
            base.CopyPropertyFrom(other);
            if (other is AbstractVoid)
            {
                PathVertexes = other.SharedPathVertexes;
            }
        }

        #region Cache

        public class GeometriesCaches
        {
            private static GeometriesCaches _instance;

            Dictionary<int, Dictionary<long, IPolygonal>> _draw_area_geometries;

            private GeometriesCaches()
            {
                this._draw_area_geometries = null;
            }

            public static GeometriesCaches Instance
            {
                get
                {
                    if (_instance == null)
                    {
                        _instance = new GeometriesCaches();
                    }
                    return _instance;
                }
            }

            private IPolygonal CreateOriginalDrawAreaGeometries(AbstractVoid abstractVoid, long clearance)
            {
                return abstractVoid.GenerateClearanceBasedGeometryPolygon(clearance).GetShape() as IPolygonal;
            }

            internal IPolygonal GetDrawAreaGeometry(AbstractVoid abstractVoid, long clearance)
            {
                if (this._draw_area_geometries == null)
                {
                    return CreateOriginalDrawAreaGeometries(abstractVoid, clearance);
                }
                int key = abstractVoid.ID;
                if (!this._draw_area_geometries.ContainsKey(key))
                {
                    this._draw_area_geometries[key] = new Dictionary<long, IPolygonal>();
                }
                if (!this._draw_area_geometries[key].ContainsKey(clearance))
                {
                    this._draw_area_geometries[key][clearance] = CreateOriginalDrawAreaGeometries(abstractVoid, clearance);
                }
                return this._draw_area_geometries[key][clearance];
            }

            public IDisposable CreateSection_Cache()
            {
                return new CacheSection(this);
            }

            internal class CacheSection : IDisposable
            {
                private GeometriesCaches _parent;

                public CacheSection(GeometriesCaches geometriesCaches)
                {
                    this._parent = geometriesCaches;
                    this._parent._draw_area_geometries = new Dictionary<int, Dictionary<long, IPolygonal>>();
                }

                void IDisposable.Dispose()
                {
                    this._parent._draw_area_geometries = null;
                }
            }
        }
        #endregion
    }
}
