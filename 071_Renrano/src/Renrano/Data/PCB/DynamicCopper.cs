using NetTopologySuite.Geometries;
using System;
using System.CodeDom.Compiler;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using Renrano.Data.PCB.Helper;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Identifier;
using Renrano.Data.Interface;
using Renrano.Type;
using ProtoBuf;
using System.Runtime.Serialization;

namespace Renrano.Data.PCB
{
    /// <remarks/>
    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [XmlRootAttribute(Namespace = "http://schemas.zaldarel.com/2011/pcb", IsNullable = true)]
    [DataContract(Name = "DynamicCopper", Namespace = "http://schemas.zaldarel.com/2011/pcb"), ProtoContract()]
    public class DynamicCopper : AbstractCopper, ILimitedPlaceableLayer
    {
        private bool useMeshField;
        private string filledTypeField;
        private string gridTypeField;
        private string patternTypeField;
        private long gridPitchField;
        private long patternDiameterField;
        private long patternPitchField;
        private long patternOffsetXField;
        private long patternOffsetYField;
        private bool isHoundstoothCheckPatternField;
        private string assingPadField;

        public bool IsPlaceableLayer() => IsPlaceableLayer(Layer);

        public static bool IsPlaceableLayer(int layer) =>
            layer == 1 ? true :
            layer == 255 ? true :
            AbstractLayer.IsInnerLayer(layer) ? true :
            false;

        public override EntityHash CreateHash()
        {
            var paths = _get_paths_hash();
            var text =
                    $"DynamicCopper:" +
                    $"layer={Layer}, " +
                    $"paths={paths}, " +
                    $"out_line_thickness={OutlineThickness}, " +
                    $"inner_line_thickness={InnerlineThickness}";
            return new()
            {
                Name = text,
                SortKey = text,
            };
        }

        public DynamicCopper(string netName, long outlineThickness, long innerlineThickness, bool fillingIsFixed, int layer) : this(netName, outlineThickness
        , innerlineThickness, 0, fillingIsFixed, false, PlaneFilledType.Pattern, PlaneGridType.Grid, 0, PlanePatternType.Round, 0, false, 0, 0, 0, layer)
        {
            SharedGridPitch = (long)(SharedInnerlineThickness * 0.9);
        }

        public DynamicCopper(string netName, long outlineThickness, long innerlineThickness, long supplementalClearance, bool fillingIsFixed, bool useMesh, PlaneFilledType filledType,
        PlaneGridType gridType, long gridPitch, PlanePatternType type, long patternDiameter, bool isHoundstoothCheckPattern, long patternPitch, long patternOffsetX,
        long patternOffsetY, int layer) : base(netName, outlineThickness, innerlineThickness, supplementalClearance, fillingIsFixed, layer)
        {
            SharedUseMesh = useMesh;

            SharedPlaneFilledType = filledType;
            SharedPlaneGridType = gridType;
            SharedGridPitch = gridPitch;

            SharedPlanePatternType = type;
            SharedPatternDiameter = patternDiameter;

            SharedIsHoundstoothCheckPattern = isHoundstoothCheckPattern;
            SharedPatternPitch = patternPitch;
            SharedPatternOffsetX = patternOffsetX;
            SharedPatternOffsetY = patternOffsetY;
        }

        public DynamicCopper(int id, string netName, long outlineThickness, long innerlineThickness, long supplementalClearance, bool fillingIsFixed, bool useMesh, PlaneFilledType filledType
        , PlaneGridType gridType, long gridPitch, PlanePatternType type, long patternDiameter, bool isHoundstoothCheckPattern, long patternPitch, long patternOffsetX
        , long patternOffsetY, int layer) : base(id, netName, outlineThickness, innerlineThickness, supplementalClearance, fillingIsFixed, layer)
        {
            SharedUseMesh = useMesh;

            SharedPlaneFilledType = filledType;
            SharedPlaneGridType = gridType;
            SharedGridPitch = gridPitch;

            SharedPlanePatternType = type;
            SharedPatternDiameter = patternDiameter;

            SharedIsHoundstoothCheckPattern = isHoundstoothCheckPattern;
            SharedPatternPitch = patternPitch;
            SharedPatternOffsetX = patternOffsetX;
            SharedPatternOffsetY = patternOffsetY;
        }

        public DynamicCopper(GeometryPolygon polygon, DynamicCopper base_copper) : base(base_copper.NetName, base_copper.OutlineThickness,
            base_copper.InnerlineThickness, base_copper.SupplementalClearance, base_copper.IsStatic, base_copper.Layer)
        {
            SharedUseMesh = base_copper.UseMesh;


            SharedPlaneFilledType = base_copper.SharedPlaneFilledType;
            SharedPlaneGridType = base_copper.SharedPlaneGridType;
            SharedGridPitch = base_copper.SharedGridPitch;

            SharedPlanePatternType = base_copper.SharedPlanePatternType;
            SharedPatternDiameter = base_copper.SharedPatternDiameter;

            SharedIsHoundstoothCheckPattern = base_copper.SharedIsHoundstoothCheckPattern;
            SharedPatternPitch = base_copper.SharedPatternPitch;
            SharedPatternOffsetX = base_copper.SharedPatternOffsetX;
            SharedPatternOffsetY = base_copper.SharedPatternOffsetY;

            if (polygon.GetShape() is NetTopologySuite.Geometries.Polygon poly)
            {
                PathVertexes.AddRange(poly.Shell.Coordinates.Select(a => new LinePathVertex((long)a.X, (long)a.Y)));
                foreach (var hole in poly.Holes.Select(a => a.Coordinates.Select(b => new LinePathVertex((long)b.X, (long)b.Y)).ToArray()))
                {
                    Cutout cutout = new()
                    {
                        Layer = Layer,
                    };
                    cutout.PathVertexes.AddRange(hole);
                    cutout.ParentData = this;
                    SharedInnerObjects.Add(cutout);
                }
            }
        }

        public DynamicCopper(AbstractVoid baseVoid) : base(baseVoid) { }

        public DynamicCopper()
        {
            gridPitchField = 100000000L;
            patternDiameterField = 20000000L;
            patternPitchField = 100000000L;
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override PCBItemType.BitType ItemTypeBit => PCBItemType.BitType.DynamicCopper;

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override PCBItemType ItemType => PCBItemType.DynamicCopper;

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override PCBObjectDRAreaType DRAreaType => PCBObjectDRAreaType.Copper;

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedPatternDiameter
        {
            get => PatternDiameter;
            set
            {
                var a = value < 0 ? 0 : value;
                if (SharedPatternPitch == 0 || a < SharedPatternPitch)
                    PatternDiameter = a;
            }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedPatternPitch { get => PatternPitch; set {
                if (PatternPitch == 0 || SharedPatternDiameter < value)
                    PatternPitch = value;
            } }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedPatternOffsetX { get => PatternOffsetX; set => PatternOffsetX = value; }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedPatternOffsetY { get => PatternOffsetY; set => PatternOffsetY = value; }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedGridPitch { get => GridPitch; set => GridPitch = value; }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override PlaneFilledType SharedPlaneFilledType { get => FilledType.ToPlaneFilledType(); set => FilledType = value.ToString(); }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override PlaneGridType SharedPlaneGridType { get => GridType.ToPlaneGridType(); set => GridType = value.ToString(); }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override PlanePatternType SharedPlanePatternType { get => PatternType.ToPlanePatternType(); set => PatternType = value.ToString(); }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override bool SharedIsHoundstoothCheckPattern { get => IsHoundstoothCheckPattern; set => IsHoundstoothCheckPattern = value; }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override bool SharedUseMesh { get => UseMesh; set => UseMesh = value; }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public bool UsingMesh => SharedUseMesh && SharedPlaneFilledType == PlaneFilledType.Pattern;

        public override AbstractData Clone(bool refreshID)
        {
            var id = refreshID ? IDManagerPCB.Instance.GetUniqueID() : ID;
            var buf = new DynamicCopper(id, NetName, OutlineThickness, InnerlineThickness, SupplementalClearance, IsStatic, UseMesh, SharedPlaneFilledType, SharedPlaneGridType, GridPitch, SharedPlanePatternType, PatternDiameter,
                IsHoundstoothCheckPattern, PatternPitch, PatternOffsetX, PatternOffsetY, Layer)
            { BelongDataCore = BelongDataCore, AssingPad = AssingPad };

            foreach (var vertex in SharedPathVertexes)
                buf.SharedPathVertexes.Add(vertex.Clone());

            if (SharedInnerObjects != null)
                foreach (var innerData in SharedInnerObjects.Objects)
                    buf.SharedInnerObjects.Add(innerData.Clone(refreshID));

            return buf;
        }

        public DynamicCopper CloneWithParentData(bool refreshID) => Clone(refreshID) is DynamicCopper copper ? copper.Set(a => a.ParentData = ParentData) : null;

        public IPoints[] GetPolygonSegments()
        {
            List<IPoints> buf = new();
            foreach (var shape in SharedInnerObjects.FillingShapes)
                buf.Add(shape.GetPolygonSegments(true));
            foreach (StaticCopper staticCopper in SharedInnerObjects.For(SharedInnerObjects.StaticCopperIDs))
                foreach (var segments in staticCopper.GetPolygonSegments())
                    buf.Add(segments);

            return buf.ToArray();
        }
        public IEnumerable<VectorsSet> GetThicknessVectorsSets(RectangleL area, bool createABitSmaller)
        {
            if (area.IsEmpty)
            {
                foreach (FillingShape shape in SharedInnerObjects.FillingShapes)
                    yield return shape.GetThicknessVectorsSet(createABitSmaller, true);

                foreach (StaticCopper staticCopper in SharedInnerObjects.StaticCoppers)
                    yield return staticCopper.GetThicknessVectorsSet(createABitSmaller);
            }
            else
            {
                PCBDivisionedSpaceClearance spaceClearance = new(true, GetArea(), OutlineThickness);
                foreach (FillingShape shape in SharedInnerObjects.FillingShapes)
                    spaceClearance.Add(shape.ID, shape.GetArea());
                foreach (StaticCopper staticCopper in SharedInnerObjects.StaticCoppers)
                    spaceClearance.Add(staticCopper.ID, staticCopper.GetArea());
                foreach (var id in spaceClearance.GetHits(area))
                {
                    if (SharedInnerObjects[id] is FillingShape shape)
                        yield return shape.GetThicknessVectorsSet(createABitSmaller, true);
                    else if (SharedInnerObjects[id] is StaticCopper staticCopper)
                        yield return staticCopper.GetThicknessVectorsSet(createABitSmaller);
                }
            }
        }

        public override Pair<Geometry, long> ToGeometryWithoutThickness()
        {
            List<NetTopologySuite.Geometries.Polygon> buf = new();
            foreach (var data in SharedInnerObjects.StaticCoppers)
                buf.Add((NetTopologySuite.Geometries.Polygon)data.ToGeometryWithoutThickness().Type1);

            return new Pair<Geometry, long>(Helper.GeoCalculator.Factory.CreateMultiPolygon(buf.ToArray()), SharedOutlineThickness / 2);
        }

        public override List<IVectors> GetClearanceVectorsIncludingCutouts(int layer, long clearance)
        {
            List<IVectors> buf = new();
            foreach (var data in SharedInnerObjects.StaticCoppers)
                buf.Add(UsingMesh ? data.GetClearanceVectors(layer, clearance - (SharedOutlineThickness / 2)) : data.GetClearanceVectors(layer, clearance));

            return buf;
        }

        public override void ClearCache()
        {
            base.ClearCache();
            foreach (var data in SharedInnerObjects.Objects)
                data.ClearCache();
        }

        public List<FillingShape>[] GetGroupedFilling()
        {
            Dictionary<int, List<FillingShape>> dic = new();
            foreach (var shape in SharedInnerObjects.FillingShapes)
            {
                if (!dic.ContainsKey(shape.GroupNumber))
                    dic[shape.GroupNumber] = new();
                dic[shape.GroupNumber].Add(shape);
            }

            return dic.Values.ToArray();
        }

        public bool IsOldVersion() => SharedInnerObjects.StaticCoppers.Any();

        public GroupedFillingShapes[] GetGroupedFillingContainingThermals()
        {
            Dictionary<int, List<ThermalLine>> thermalLinesDic = new();
            foreach (var thermal in SharedInnerObjects.ThermalLines)
            {
                if (!thermalLinesDic.ContainsKey(thermal.FillingShapeID))
                    thermalLinesDic[thermal.FillingShapeID] = new();
                thermalLinesDic[thermal.FillingShapeID].Add(thermal);
            }


            Dictionary<int, GroupedFillingShapes> dic = new();
            foreach (var shape in SharedInnerObjects.FillingShapes)
            {
                if (!dic.ContainsKey(shape.GroupNumber))
                    dic[shape.GroupNumber] = new();
                dic[shape.GroupNumber].FillingShapes.Add(shape);
                if (thermalLinesDic.ContainsKey(shape.ID))
                    dic[shape.GroupNumber].Thermals.AddRange(thermalLinesDic[shape.ID]);
            }
            return dic.Values.ToArray();
        }

        public class GroupedFillingShapes
        {
            public List<FillingShape> FillingShapes { get; set; }
            public List<ThermalLine> Thermals { get; set; }

            public GroupedFillingShapes()
            {
                FillingShapes = new();
                Thermals = new();
            }
        }

        public IEnumerable<AbstractData> GetFillingAndStaticCoppersForExport()
        {
            var fillingShapes = false;
            foreach (var data in SharedInnerObjects.Objects)
            {
                switch (data.ItemTypeBit)
                {
                    case PCBItemType.BitType.FillingShape:
                        yield return (AbstractData)data;
                        break;
                    case PCBItemType.BitType.StaticCopper:
                        fillingShapes = true;
                        break;
                }
            }

            if (fillingShapes)
                foreach (var shape in FillingShape.ToCopperMergedFillingShapes(this, false))
                    yield return shape;
        }

        public override void Draw(IPCBDrawEngine engine, int layer, DrawState state) => engine.DrawDynamicCopper(this, state);

        [DataMember]
        public bool UseMesh
        {
            get => useMeshField;
            set
            {
                if (!useMeshField.Equals(value))
                {
                    OnBeforePropertyChanged("UseMesh", this);
                    useMeshField = value;
                    OnAfterPropertyChanged("UseMesh", this);
                }
            }
        }

        [DataMember]
        public string FilledType
        {
            get => filledTypeField;
            set
            {
                if (filledTypeField == null || !filledTypeField.Equals(value))
                {
                    OnBeforePropertyChanged("FilledType", this);
                    filledTypeField = value;
                    OnAfterPropertyChanged("FilledType", this);
                }
            }
        }

        [DataMember]
        public string GridType
        {
            get => gridTypeField;
            set
            {
                if (gridTypeField == null || !gridTypeField.Equals(value))
                {
                    OnBeforePropertyChanged("GridType", this);
                    gridTypeField = value;
                    OnAfterPropertyChanged("GridType", this);
                }
            }
        }

        [DataMember]
        public string PatternType
        {
            get => patternTypeField;
            set
            {
                if (patternTypeField == null || !patternTypeField.Equals(value))
                {
                    OnBeforePropertyChanged("PatternType", this);
                    patternTypeField = value;
                    OnAfterPropertyChanged("PatternType", this);
                }
            }
        }

        [DataMember]
        public long GridPitch
        {
            get => gridPitchField;
            set
            {
                if (!gridPitchField.Equals(value))
                {
                    OnBeforePropertyChanged("GridPitch", this);
                    gridPitchField = value;
                    OnAfterPropertyChanged("GridPitch", this);
                }
            }
        }

        [DataMember]
        public long PatternDiameter
        {
            get => patternDiameterField;
            set
            {
                if (!patternDiameterField.Equals(value))
                {
                    OnBeforePropertyChanged("PatternDiameter", this);
                    patternDiameterField = value;
                    OnAfterPropertyChanged("PatternDiameter", this);
                }
            }
        }

        [DataMember]
        public long PatternPitch
        {
            get => patternPitchField;
            set
            {
                if (!patternPitchField.Equals(value))
                {
                    OnBeforePropertyChanged("PatternPitch", this);
                    patternPitchField = value;
                    OnAfterPropertyChanged("PatternPitch", this);
                }
            }
        }

        [DataMember]
        public long PatternOffsetX
        {
            get => patternOffsetXField;
            set
            {
                if (!patternOffsetXField.Equals(value))
                {
                    OnBeforePropertyChanged("PatternOffsetX", this);
                    patternOffsetXField = value;
                    OnAfterPropertyChanged("PatternOffsetX", this);
                }
            }
        }

        [DataMember]
        public long PatternOffsetY
        {
            get => patternOffsetYField;
            set
            {
                if (!patternOffsetYField.Equals(value))
                {
                    OnBeforePropertyChanged("PatternOffsetY", this);
                    patternOffsetYField = value;
                    OnAfterPropertyChanged("PatternOffsetY", this);
                }
            }
        }

        [DataMember]
        public bool IsHoundstoothCheckPattern
        {
            get => isHoundstoothCheckPatternField;
            set
            {
                if (!isHoundstoothCheckPatternField.Equals(value))
                {
                    OnBeforePropertyChanged("IsHoundstoothCheckPattern", this);
                    isHoundstoothCheckPatternField = value;
                    OnAfterPropertyChanged("IsHoundstoothCheckPattern", this);
                }
            }
        }

        [DataMember]
        public string AssingPad
        {
            get => assingPadField;
            set
            {
                if (assingPadField == null || !assingPadField.Equals(value))
                {
                    OnBeforePropertyChanged("AssingPad", this);
                    assingPadField = value;
                    OnAfterPropertyChanged("AssingPad", this);
                }
            }
        }
    }
}
