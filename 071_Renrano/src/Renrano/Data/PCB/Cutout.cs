using Renrano.Type;
using System;
using System.ComponentModel;
using System.Linq;

namespace Renrano.Data.PCB
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.pcbdesign.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.pcbdesign.example/2011/pcb", IsNullable = true)]
    [System.Runtime.Serialization.DataContractAttribute(Name = "Cutout", Namespace = "http://schemas.pcbdesign.example/2011/pcb")]
    [ProtoBuf.ProtoContract()]
    public class Cutout : AbstractVoid
    {
        public override EntityHash CreateHash()
        {
            string paths_hash = _get_paths_hash();
            return new EntityHash() { Name = $"cutout:paths={paths_hash}", SortKey = $"cutout:paths={paths_hash}" };
        }
        public override void Draw(IPCBDrawEngine engine, int layer, DrawState state)
        {
            engine.DrawCutout(this, state);
        }

        private int layerField;

        private bool? isMeshCutoutField;

        private string _cachedLayerType = "RouteKeepout";

        public Cutout()
        {
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Layer
        {
            get => this.layerField;
            set
            {
                if ((this.layerField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("Layer");
                    this.layerField = value;
                    this.OnAfterPropertyChanged("Layer");
                }
            }
        }

        public Cutout(int id, int layer) : base(id)
        {
            this.layerField = layer;
        }

        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override PCBItemType.BitType ItemTypeBit => PCBItemType.BitType.Cutout;

        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override PCBItemType ItemType => PCBItemType.Cutout;

        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override ItemHandleType CanHandleTypes => ItemHandleType.Cutout;

        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override AbstractData ParentData
        {
            get => base.ParentData;
            set
            {
                if (base.ParentData != null && value == null)
                    this._cachedLayerType = base.ParentData.SharedLayerType;
                base.ParentData = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override int SharedLayer
        {
            get => this.Layer;
            set
            {
                this.Layer = value;
                if (SharedInnerObjects == null)
                    return;
                foreach (var item in SharedInnerObjects.Objects)
                {
                    item.SharedLayer = value;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override string SharedLayerType
        {
            get => ParentData == null ? _cachedLayerType : ParentData.SharedLayerType;
            set { }
        }

        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override long SharedRadius
        {
            get
            {
                if (!_is_circle())
                    return 0;
                AbstractPathVertex first = System.Linq.Enumerable.FirstOrDefault(SharedPathVertexes);
                if (first == null)
                    return 0;
                return first.SharedRadius;
            }
            set => SetRadius(value);
        }

        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public bool? IsMeshCutout
        {
            get => isMeshCutoutField;
            set => isMeshCutoutField = value;
        }
        public override AbstractData Clone(bool refreshID)
        {
            Cutout big_outline = new Cutout(refreshID ? Renrano.Utility.Identifier.IDManagerPCB.Instance.GetUniqueID() : ID, this.layerField)
            {
                BelongDataCore = BelongDataCore,
                _cachedLayerType = SharedLayerType,
            };
            foreach (var item in SharedPathVertexes)
            {
                big_outline.SharedPathVertexes.Add(item.Clone());
            }
            return big_outline;
        }
        public override void SetRadius(long radius, bool recalcStartEndPoint = true)
        {
            if (SharedPathVertexes == null)
                return;
            foreach (var item in SharedPathVertexes)
            {
                item.SetRadius(radius, recalcStartEndPoint);
            }
        }
    }
}
