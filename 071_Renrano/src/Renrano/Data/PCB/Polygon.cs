using System;
using System.Linq;
using System.Xml.Serialization;
using IDManagerPCB = Renrano.Utility.Identifier.IDManagerPCB;

namespace Renrano.Data.PCB
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.boardcad.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.boardcad.example/2011/pcb", IsNullable = true)]
    [System.Runtime.Serialization.DataContractAttribute(Name = "Polygon", Namespace = "http://schemas.boardcad.example/2011/pcb")]
    [ProtoBuf.ProtoContractAttribute()]
    public class Polygon : CutoutableVoid, Renrano.Data.Interface.IFilmGenerator
    {
        
        private string layerTypeField;
        
        private string netNameField;
        
        private long outlineThicknessField;
        
        private long innerlineThicknessField;
        
        private bool innerOffsetField;

        public bool IsValid => true;

        protected virtual System.Collections.Generic.IEnumerable<GeometryPolygon> _creata_geometry_filem() => new PadFilmGenerator(this).GenerateFilm();

        public System.Collections.Generic.IEnumerable<GeometryPolygon> GenerateFilm() => 
            _creata_geometry_filem();

        public bool IsSameOrigine(AbstractData obj)
        {
            return new PadFilmGenerator(this).IsSameOrigine(obj);
        }

        public object GetOriginPadStack() => 
            this;

        public override EntityHash CreateHash()
        {
            string planningFormat = "polygon:layer={0},layerType={1}, paths={2}";
            var pathFormats = new System.Collections.Generic.List<string>();
            foreach (AbstractPathVertex abstractPathVertex in PathVertexes)
            {
                string pathHash = abstractPathVertex.CreateHash().Name;
                pathFormats.Add(pathHash);
            }
            string hash = string.Format(planningFormat, Layer, LayerType, string.Join(",", pathFormats.ToArray()));
            var name = hash;
            return new EntityHash()
            {
                Name = name,
                SortKey = hash
            };
        }

        public override System.Drawing.PointL CenterPoint()
        {
            System.Drawing.RectangleLClass area = GetArea(AbstractData.AreaStates.Coordinate);
            return new System.Drawing.PointL(area.X + area.Width / 2L, area.Top + area.Height / 2L);
        }

        public void MirrorTextPolygon(System.Drawing.PointL origin)
        {
            bool doRecalcArea = _doRecalcArea;
            if (doRecalcArea)
            {
                _doRecalcArea = false;
                RecalcArea();
            }
            CachedMirror(origin);
            foreach (AbstractPathVertex abstractPathVertex in SharedPathVertexes)
                abstractPathVertex.Mirror(origin);
            if (SharedInnerObjects != null)
            {
                foreach (AbstractData sharedInnerObject in SharedInnerObjects.Objects)
                    sharedInnerObject.Mirror(origin, false, false);
            }
            ClearCache();
        }

        protected override void RecalcArea()
        {
            _cachedGetArea_Shape = _cachedGetArea_Coordinate = GetClearanceVectors().GetArea();
        }

        public override void Draw(Renrano.Data.PCB.IPCBDrawEngine engine, int layer, Renrano.Type.DrawState state)
        {
            engine.DrawPolygon(this, state);
        }

        public Polygon()
        {
        }

        [System.Runtime.Serialization.DataMember]
        public string LayerType
        {
            get => layerTypeField;
            set
            {
                if (layerTypeField != null)
                {
                    if (layerTypeField.Equals(value))
                        return;
                }
                OnBeforePropertyChanged("LayerType", this);
                layerTypeField = value;
                OnAfterPropertyChanged("LayerType", this);
            }
        }

        [System.Runtime.Serialization.DataMember()]
        public string NetName
        {
            get => netNameField;
            set
            {
                if (netNameField != null)
                {
                    if (netNameField.Equals(value))
                        return;
                }
                OnBeforePropertyChanged("NetName", this);
                netNameField = value;
                OnAfterPropertyChanged("NetName", this);
            }
        }

        [System.Runtime.Serialization.DataMember()]
        public long OutlineThickness
        {
            get => outlineThicknessField;
            set
            {
                if (outlineThicknessField.Equals(value))
                    return;
                OnBeforePropertyChanged("OutlineThickness", this);
                outlineThicknessField = value;
                OnAfterPropertyChanged("OutlineThickness", this);
            }
        }

        [System.Runtime.Serialization.DataMember()]
        public long InnerlineThickness
        {
            get => innerlineThicknessField;
            set
            {
                if (innerlineThicknessField.Equals(value))
                    return;
                OnBeforePropertyChanged("InnerlineThickness", this);
                innerlineThicknessField = value;
                OnAfterPropertyChanged("InnerlineThickness", this);
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool InnerOffset
        {
            get => this.innerOffsetField;
            set
            {
                if ((this.innerOffsetField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("InnerOffset", this);
                    this.innerOffsetField = value;
                    this.OnAfterPropertyChanged("InnerOffset", this);
                }
            }
        }

        public Polygon(int layer, string layerType)
        {
            Layer = layer;
            LayerType = layerType;
        }

        public Polygon(int id, int layer, string layerType)
          : base(id)
        {
            Layer = layer;
            LayerType = layerType;
        }

        public Polygon(int id, int layer, long x1, long y1, long x2, long y2, long x3, long y3)
          : base(id)
        {
            Layer = layer;
            SharedPathVertexes.Add(new LinePathVertex(x1, y1));
            SharedPathVertexes.Add(new LinePathVertex(x2, y2));
            SharedPathVertexes.Add(new LinePathVertex(x3, y3));
        }

        public Polygon(AbstractVoid baseVoid, string layerType)
          : base(baseVoid)
        {
            LayerType = layerType;
        }

        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override Renrano.Type.PCBItemType.BitType ItemTypeBit => Renrano.Type.PCBItemType.BitType.Polygon;

        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override Renrano.Type.PCBItemType ItemType => Renrano.Type.PCBItemType.Polygon;

        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override string SharedLayerType
        {
            get => LayerType;
            set => LayerType = value;
        }

        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override long SharedRadius
        {
            get
            {
                if (_is_circle())
                {
                    var sharedPathVertex = SharedPathVertexes.FirstOrDefault();
                    if ((sharedPathVertex != null))
                    {
                        return sharedPathVertex.SharedRadius;
                    }
                }
                return 0;
            }
            set => SetRadius(value, true);
        }

        public override AbstractData Clone(bool refreshID)
        {
            var newPolygon = new Polygon(refreshID ? IDManagerPCB.Instance.GetUniqueID() : ID, Layer, LayerType)
            {
                BelongDataCore = BelongDataCore,
                NetName = NetName,
                OutlineThickness = OutlineThickness,
                InnerlineThickness = InnerlineThickness,
                InnerOffset = InnerOffset
            };
            foreach (AbstractPathVertex sharedPathVertex in SharedPathVertexes)
                newPolygon.SharedPathVertexes.Add(sharedPathVertex.Clone());
            if (SharedInnerObjects != null)
                foreach (AbstractData sharedInnerObject in SharedInnerObjects.Objects)
                    newPolygon.SharedInnerObjects.Add(sharedInnerObject.Clone(refreshID));
            return newPolygon;
        }

        public override void SetRadius(long radius, bool recalcStartEndPoint)
        {
            if (SharedPathVertexes == null)
                return;
            foreach (AbstractPathVertex sharedPathVertex in SharedPathVertexes)
                sharedPathVertex.SetRadius(radius, recalcStartEndPoint);
        }

        public override void CopyPropertyFrom(AbstractData other)
        {
            base.CopyPropertyFrom(other);
        }
    }
}
