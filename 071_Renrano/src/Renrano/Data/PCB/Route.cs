namespace Renrano.Data.PCB
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using ProtoBuf;
    using Renrano.Data.Interface;
    using Renrano.Utility.Extension;
    
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BezierRoute))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TangentRoute))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.pcblayout.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.pcblayout.example/2011/pcb", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="Route", Namespace="http://schemas.pcblayout.example/2011/pcb")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BezierRoute))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TangentRoute))]
    [ProtoBuf.ProtoContractAttribute()]
    [ProtoBuf.ProtoIncludeAttribute(59, typeof(BezierRoute))]
    [ProtoBuf.ProtoIncludeAttribute(60, typeof(TangentRoute))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Route : AbstractData, IFilmGenerator, IClearanceBasedGeometryPolygonGenerator, IGetableAsLineParameter, ILimitedPlaceableLayer, IGetableCenterLine, IRoute, ILine, IVectorData
    {
        
        private string netNameField;
        
        private long startPointXField;
        
        private long startPointYField;
        
        private long endPointXField;
        
        private long endPointYField;
        
        private long lineThicknessField;
        
        private int layerField;

        private Renrano.Type.LineCapType _lineCap;

        public bool IsValid
        {
            get
            {
                if (LineThickness == 0) return false;
                return true;
            }
        }

        public System.Collections.Generic.IEnumerable<GeometryPolygon> GenerateFilm()
        {
            var board = new PadFilmGenerator(this);
            return board.GenerateFilm();
        }

        public bool IsSameOrigine(AbstractData obj)
        {
            return new PadFilmGenerator(this).IsSameOrigine(obj);
        }

        public object GetOriginPadStack()
        {
            return this;
        }

        public GeometryPolygon GenerateClearanceBasedGeometryPolygon(long offset)
        {
            return GeometryPolygon.Create(new ShapePolygonizer().ToLinePolygon(this, offset));
        }
        System.Drawing.PointL IGetableAsLineParameter.StartPoint
        {
            get
            {
                return GetStartPoint();
            }
        }

        System.Drawing.PointL IGetableAsLineParameter.EndPoint
        {
            get
            {
                return GetEndPoint();
            }
        }

        long IGetableAsLineParameter.Thickness
        {
            get
            {
                return SharedLineThickness;
            }
        }

        public bool IsPlaceableLayer()
        {
            return IsPlaceableLayer(Layer);
        }
        
        public static bool IsPlaceableLayer(int layer)
        {
            switch (layer)
            {
                case 1:
                case 255:
                    return true;
            }
            if (AbstractLayer.IsInnerLayer(layer)) return true;
            return false;
        }

        public AbstractVector GetCenterLine()
        {
            return new VectorLine(StartPointX, StartPointY, EndPointX, EndPointY);
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NetName
        {
            get
            {
                return this.netNameField;
            }
            set
            {
                if ((this.netNameField != null))
                {
                    if ((this.netNameField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("NetName", this);
                        this.netNameField = value;
                        this.OnAfterPropertyChanged("NetName", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("NetName", this);
                    this.netNameField = value;
                    this.OnAfterPropertyChanged("NetName", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long StartPointX
        {
            get
            {
                return this.startPointXField;
            }
            set
            {
                if ((this.startPointXField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("StartPointX", this);
                    this.startPointXField = value;
                    this.OnAfterPropertyChanged("StartPointX", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long StartPointY
        {
            get
            {
                return this.startPointYField;
            }
            set
            {
                if ((this.startPointYField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("StartPointY", this);
                    this.startPointYField = value;
                    this.OnAfterPropertyChanged("StartPointY", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long EndPointX
        {
            get
            {
                return this.endPointXField;
            }
            set
            {
                if ((this.endPointXField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("EndPointX", this);
                    this.endPointXField = value;
                    this.OnAfterPropertyChanged("EndPointX", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long EndPointY
        {
            get
            {
                return this.endPointYField;
            }
            set
            {
                if ((this.endPointYField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("EndPointY", this);
                    this.endPointYField = value;
                    this.OnAfterPropertyChanged("EndPointY", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long LineThickness
        {
            get
            {
                return this.lineThicknessField;
            }
            set
            {
                if ((this.lineThicknessField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("LineThickness", this);
                    this.lineThicknessField = value;
                    this.OnAfterPropertyChanged("LineThickness", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Layer
        {
            get
            {
                return this.layerField;
            }
            set
            {
                if ((this.layerField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("Layer", this);
                    this.layerField = value;
                    this.OnAfterPropertyChanged("Layer", this);
                }
            }
        }

        public Route()
        {
        }
        
        public Route(string net_name, System.Drawing.PointL start_point, System.Drawing.PointL end_point, long linethickness, Renrano.Type.LineCapType line_cap_type, int layer)
        {
            this.StartPointX = start_point.X;
            this.StartPointY = start_point.Y;
            this.EndPointX = end_point.X;
            this.EndPointY = end_point.Y;
            this.LineThickness = linethickness;
            this.Layer = layer;
            this.SharedLineCap = line_cap_type;
            this.SharedNetName = net_name;
        }
        
        public Route(string netName, long startPointX, long startPointY, long endPointX, long endPointY, long linethickness, Renrano.Type.LineCapType lineCapType, int layer)
        {
            this.StartPointX = startPointX;
            this.StartPointY = startPointY;
            this.EndPointX = endPointX;
            this.EndPointY = endPointY;
            this.LineThickness = linethickness;
            this.Layer = layer;
            this.SharedLineCap = lineCapType;
            this.SharedNetName = netName;
        }

        public Route(int id, string netName, long startPointX, long startPointY, long endPointX, long endPointY, long linethickness, Renrano.Type.LineCapType lineCapType, int layer) : base(id)
        {
            this.StartPointX = startPointX;
            this.StartPointY = startPointY;
            this.EndPointX = endPointX;
            this.EndPointY = endPointY;
            this.LineThickness = linethickness;
            this.Layer = layer;
            this.SharedLineCap = lineCapType;
            this.SharedNetName = netName;
        }

        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override Renrano.Type.PCBItemType.BitType ItemTypeBit
        {
            get
            {
                return Renrano.Type.PCBItemType.BitType.Route;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override Renrano.Type.PCBItemType ItemType
        {
            get
            {
                return Renrano.Type.PCBItemType.Route;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override bool IsLineShape
        {
            get
            {
                return true;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override Renrano.Type.PCBObjectDRAreaType DRAreaType
        {
            get
            {
                return Renrano.Type.PCBObjectDRAreaType.Line;
            }
        }

        public override ObjectKind Kind
        {
            get
            {
                return ObjectKind.SignalTrack;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override Renrano.Type.ItemHandleType CanHandleTypes
        {
            get
            {
                return Renrano.Type.ItemHandleType.Horizontal | Renrano.Type.ItemHandleType.Vertical | Renrano.Type.ItemHandleType.Point;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override long SharedStartPointX
        {
            get
            {
                return StartPointX;
            }
            set
            {
                StartPointX = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override long SharedStartPointY
        {
            get
            {
                return StartPointY;
            }
            set
            {
                StartPointY = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override long SharedEndPointX
        {
            get
            {
                return EndPointX;
            }
            set
            {
                EndPointX = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override long SharedEndPointY
        {
            get
            {
                return EndPointY;
            }
            set
            {
                EndPointY = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override long SharedLineThickness
        {
            get
            {
                return LineThickness;
            }
            set
            {
                LineThickness = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override int SharedLayer
        {
            get
            {
                return Layer;
            }
            set
            {
                Layer = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override Renrano.Type.LineCapType SharedLineCap
        {
            get
            {
                if (_lineCap == null) _lineCap = base.SharedLineCap;
                return _lineCap;
            }
            set
            {
                _lineCap = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override string SharedNetName
        {
            get
            {
                return NetName;
            }
            set
            {
                NetName = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override string SharedDisplayNetName
        {
            get
            {
                return base.SharedDisplayNetName;
            }
            set
            {
                NetName = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override string SharedLayerType
        {
            get
            {
                return "Electric";
            }
            set
            {
            }
        }

        public long Length
        {
            get
            {
                return Utility.Math.Instance.Diagonal(startPointXField, startPointYField, endPointXField, endPointYField, true);
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override bool SharedVisible
        {
            get
            {
                var core = BelongDataCore;
                if (core != null)
                {
                    var layer = BelongDataCore.Environment.LayerSetting.GetPhysicalLayer(layerField);
                    if (layer == null || layer.IsVisible == false) return false;
                    var cond = layer.GetLayer("Electric");
                    if (cond != null && cond.SharedIsVisible)
                    {
                        return (cond as ElectricLayer).IsVisibleRoute;
                    }
                    return false;
                }
                return base.SharedVisible;
            }
            set
            {
                base.SharedVisible = value;
            }
        }

        public override AbstractData Clone(bool refreshID)
        {
            return new Route(refreshID ? Utility.Identifier.IDManagerPCB.Instance.GetUniqueID() : ID, SharedNetName, SharedStartPointX, SharedStartPointY, SharedEndPointX, SharedEndPointY, SharedLineThickness, SharedLineCap, SharedLayer) { BelongDataCore = BelongDataCore, ParentData = ParentData };
        }

        public override EntityHash CreateHash()
        {
            var hash = "route:netName=" + netNameField + ",startPointX=" + Utility.Extension.Long_.HashFloor(startPointXField) + ",startPointY=" + Utility.Extension.Long_.HashFloor(startPointYField) + ",endPointX=" + Utility.Extension.Long_.HashFloor(endPointXField) + ",endPointY=" + Utility.Extension.Long_.HashFloor(endPointYField) + ",thickness=" + lineThicknessField + ",layer=" + layerField;
            return new EntityHash
            {
                Name = hash,
                SortKey = hash
            };
        }

        protected override void EntityBaseInitialized()
        {
            base.EntityBaseInitialized();
            OnDeserialized(default(StreamingContext));
        }

        [System.Runtime.Serialization.OnDeserialized()]
        private void OnDeserialized(StreamingContext context)
        {
        }

        public override void ReTargetMultiSelect()
        {
            if (((ulong)HandleType).BitCount() > 1)
            {
                HandleType &= ~Renrano.Type.ItemHandleType.Horizontal;
            }
        }
        public override System.Drawing.PointL CenterPoint()
        {
            return new System.Drawing.PointL(startPointXField + ((endPointXField - startPointXField) >> 1), startPointYField + ((endPointYField - startPointYField) >> 1));
        }

        public override System.Drawing.PointLClass CenterPointClass()
        {
            return new System.Drawing.PointLClass(startPointXField + ((endPointXField - startPointXField) >> 1), startPointYField + ((endPointYField - startPointYField) >> 1));
        }

        public override void Move(long moveX, long moveY)
        {
            CachedMove(moveX, moveY);
            StartPointX += moveX;
            StartPointY += moveY;
            EndPointX += moveX;
            EndPointY += moveY;
        }

        public override void Rotate(System.Drawing.PointL origin, bool excludeInnerObjects = false)
        {
            CachedRotate(origin);
            RotateObject(this, origin, new EditTargets[] { EditTargets.StartPoint, EditTargets.EndPoint });
        }

        public override void Rotate(System.Drawing.PointL origin, long angle, bool excludeInnerObjects = false)
        {
            CachedRotate(origin, angle);
            RotateObject(this, origin, new EditTargets[] { EditTargets.StartPoint, EditTargets.EndPoint }, angle);
        }

        public override void Mirror(System.Drawing.PointL origin, bool excludeInnerObjects = false, bool dontMirrorInnerLayers = false)
        {
            CachedMirror(origin);
            MirrorObject(this, origin, new EditTargets[] { EditTargets.StartPoint, EditTargets.EndPoint });
        }

        public override void MirrorVertical(System.Drawing.PointL origin, bool excludeInnerObjects = false)
        {
            CachedMirrorVertical(origin);
            MirrorObject(this, origin, new EditTargets[] { EditTargets.StartPoint, EditTargets.EndPoint }, true);
        }

        protected override void RecalcArea()
        {
            var p1 = StartPointX;
            var p2 = StartPointY;
            var p3 = EndPointX;
            var p4 = EndPointY;
            Utility.Math.SwapArea(ref p1, ref p2, ref p3, ref p4);
            var rect = new System.Drawing.RectangleLClass(p1, p2, p3 - p1, p4 - p2);
            var mm = -(LineThickness >> 1);
            _cachedGetArea_Coordinate = rect;
            _cachedGetArea_Shape = rect.ToMargin(mm, mm, mm, mm);
        }

        public override Renrano.Type.PCBElectricalClearanceType GetClearanceType(int layer)
        {
            return Renrano.Type.PCBElectricalClearanceType.Route;
        }

        public override Renrano.Type.PCBSameNetClearanceType GetSameNetClearanceType(int layer)
        {
            return Renrano.Type.PCBSameNetClearanceType.Route;
        }

        public override Vectors GetClearanceVectors(int layer, long clearance)
        {
            return Line.GetClearanceVectors(startPointXField, startPointYField, endPointXField, endPointYField, lineThicknessField, clearance);
        }

        public override string ToString()
        {
            return string.Format("{0},{1}, A={2}, D{3}, L{4}", GetStartPoint(), GetEndPoint(), Utility.Converter.UnitConverterD.Du2Degree(GetLineAngle()), GetLength().Conversion("mm"), Layer);
        }
        
        public static Route CreateRoute(Route baseRoute, System.Drawing.PointL p1, System.Drawing.PointL p2, bool refreshId)
        {
            return CreateRoute(baseRoute, p1.X, p1.Y, p2.X, p2.Y, refreshId);
        }

        public static Route CreateRoute(Route baseRoute, long x1, long y1, long x2, long y2, bool refreshId)
        {
            var newRoute = baseRoute.Clone(refreshId) as Route;
            newRoute.StartPointX = x1;
            newRoute.StartPointY = y1;
            newRoute.EndPointX = x2;
            newRoute.EndPointY = y2;
            return newRoute;
        }

        public override System.Collections.Generic.IEnumerable<System.Drawing.PointL> NetPoints
        {
            get
            {
                return new System.Drawing.PointL[]
                {
                    GetStartPoint(),
                    GetEndPoint()
                };
            }
        }

        public override bool IsValidData()
        {
            return IsHaveLengthLine();
        }

        public override void Draw(IPCBDrawEngine engine, int layer, Renrano.Type.DrawState state)
        {
            engine.DrawRoute(this, state);
        }
    }
}
