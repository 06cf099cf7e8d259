using Renrano.Data.PCB.Helper;
using PCBItemType = Renrano.Type.PCBItemType;
using ProtoBuf;
using Renrano.Utility.Identifier;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Renrano.Utility.Extension;

namespace Renrano.Data.PCB
{
        [ProtoInclude(53,typeof(HeightLimitArea)),
        ProtoInclude(54,typeof(DrillRestrictedArea)),
        ProtoInclude(55,typeof(ComponentRestrictedArea)),
        ProtoInclude(56,typeof(RouteRestrictedArea))]
        [Serializable, XmlInclude(typeof(HeightLimitArea)), KnownType(typeof(HeightLimitArea))]
    [XmlInclude(typeof(DrillRestrictedArea)), KnownType(typeof(DrillRestrictedArea))]
    [XmlInclude(typeof(ComponentRestrictedArea)), KnownType(typeof(ComponentRestrictedArea))]
    [XmlInclude(typeof(RouteRestrictedArea)), KnownType(typeof(RouteRestrictedArea))]
    [GeneratedCode("xsd2code.run", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.pcbdesign.example/2011/pcb")]
    [XmlRoot(Namespace = "http://schemas.pcbdesign.example/2011/pcb", IsNullable = true), DataContract(Name = "BaseRestrictedArea",Namespace = "http://schemas.pcbdesign.example/2011/pcb"),ProtoContract]
    public class BaseRestrictedArea : CutoutableVoid
    {
        private long supplementalClearanceField;

        public BaseRestrictedArea()
        {
        }

        public BaseRestrictedArea(long supplementalClearance, int layer)
        {
            SupplementalClearance = supplementalClearance;
            Layer = layer;
        }

        public BaseRestrictedArea(int id, long supplementalClearance, int layer) : base(id)
        {
            SupplementalClearance = supplementalClearance;
            Layer = layer;
        }

        public BaseRestrictedArea(RestrictedArea area) : base(area)
        {
            if (area.SharedInnerObjects != null)
            {
                foreach (var data in area.SharedInnerObjects.Objects)
                {
                    SharedInnerObjects.Add(data.Clone(true));
                }
            }
        }

        [DataMember]
        public long SupplementalClearance
        {
            get { return this.supplementalClearanceField; }
            set
            {
                if ((this.supplementalClearanceField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("SupplementalClearance", this);
                    this.supplementalClearanceField = value;
                    this.OnAfterPropertyChanged("SupplementalClearance", this);
                }
            }
        }

        readonly PCBItemType.BitType _itemBit;

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override PCBItemType.BitType ItemTypeBit
        {
            get { return _itemBit; }
        }

        readonly PCBItemType _itemType;

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override PCBItemType ItemType
        {
            get { return _itemType; }
        }

        private string sharedLayerTypeField;

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override string SharedLayerType
        {
            get { return this.sharedLayerTypeField; }
            set { this.sharedLayerTypeField = value; }
        }

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override long SharedSupplementalClearance
        {
            get { return this.SupplementalClearance; }
            set { this.SupplementalClearance = value; }
        }

        public override LayerLength GetLayerLength()
        {
            return (Layer == 0)
                ? new LayerLength(1, 255)
                : new LayerLength(Layer, Layer);
        }

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override long SharedRadius
        {
            get
            {
                return (_is_circle())
                    ? (SharedPathVertexes.FirstOrDefault()?.SharedRadius ?? 0)
                    : 0;
            }
            set { SetRadius(value, true); }
        }

        public override AbstractData Clone(bool refreshID)
        {
            var newArea = new BaseRestrictedArea(refreshID ? IDManagerPCB.Instance.GetUniqueID() : ID, SupplementalClearance, Layer)
                {
                    BelongDataCore = BelongDataCore
                };
            foreach (var vertex in SharedPathVertexes)
            {
                newArea.SharedPathVertexes.Add(vertex.Clone());
            }

            if (SharedInnerObjects != null)
            {
                foreach (var data in SharedInnerObjects.Objects)
                {
                    newArea.SharedInnerObjects.Add(data.Clone(refreshID));
                }
            }

            newArea.ParentData = ParentData;
            return newArea;
        }

        public override void SetRadius(long radius, bool recalcStartEndPoint)
        {
            if (SharedPathVertexes == null) return;
            foreach (var vertex in SharedPathVertexes)
                vertex.SetRadius(radius, recalcStartEndPoint);
        }

        protected override void RecalcArea()
        {
            var area = GetClearanceVectors().GetArea();
            _cachedGetArea_Coordinate = _cachedGetArea_Shape =
                supplementalClearanceField == 0 ? area : area.ToMargin(-supplementalClearanceField);
        }

        public virtual bool IsTarget(AbstractData obj)
        {
            return false;
        }

        public override void CopyPropertyFrom(AbstractData other)
        {
            base.CopyPropertyFrom(other);
            if (other is BaseRestrictedArea)
            {
                SupplementalClearance = other.SharedSupplementalClearance;
            }
        }

        /// <summary>
        /// Create Clone offseted by supplemental clearance.
        /// </summary>
        public IEnumerable<BaseRestrictedArea> ToOffsetedData()
        {
            if (SharedSupplementalClearance > 0)
            {
                foreach (var v in GeoCalculator.EnumAllGeometry(this.GenerateClearanceBasedGeometryPolygon(SharedSupplementalClearance), false).Select(x=>new VectorsSet(x.GetShape())))
                {
                    var clone = Clone(false) as BaseRestrictedArea;
                    clone.SharedInnerObjects.Clear();
                    clone.SharedPathVertexes.Clear();
                    clone.SharedPathVertexes.AddRange(v.Outlines.ToPathVertex(true));
                    clone.SharedSupplementalClearance = 0;

                    if (v.Cutouts != null)
                    {
                        foreach (var c in v.Cutouts)
                        {
                            var cutout = new Cutout
                            {
                                Layer = this.Layer
                            };
                            cutout.SharedPathVertexes.AddRange(c.ToPathVertex(true));
                            clone.SharedInnerObjects.Add(cutout);
                        }
                    }
                    yield return clone;
                }
            }
            else
            {
                yield return this;
            }
        }

        /// <summary>
        /// Convert to va and return cloned object's va.
        /// </summary>
        public List<VectorsSet> ToOffsetedDrawAreas()
        {
            var result = new List<VectorsSet>();
            foreach (var area in ToOffsetedData())
                result.AddRange(area.ToDrawAreas(0));
            return result;
        }

    }
}
