using Renrano.Type;

namespace Renrano.Data.PCB
{
    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd2code.run", "1.0.0.0")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.pcbdesign.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.pcbdesign.example/2011/pcb", IsNullable = true)]
    [System.Runtime.Serialization.DataContract(Namespace = "http://schemas.pcbdesign.example/2011/pcb", Name = "FreeDimension")]
    [ProtoBuf.ProtoContract]
    public class FreeDimension : AbstractDimension
    {

        private string lengthDimensionTypeField;

        private long startPointXField;

        private long startPointYField;

        private long endPointXField;

        private long endPointYField;

        public override void ReTargetMultiSelect()
        {
            
        }
        public override void Draw(IPCBDrawEngine engine, int layer, DrawState state)
        {
            engine.DrawDimension(this, state);
        }
        public override void Rotate(System.Drawing.PointL origin, bool excludeInnerObjects = false)
        {
            CachedRotate(origin);
            RotateObject(this, origin, new EditTargets[] { EditTargets.Point, EditTargets.StartPoint, EditTargets.EndPoint });
        }

        public override void Rotate(System.Drawing.PointL origin, long angle, bool excludeInnerObjects = false)
        {
            CachedRotate(origin, angle);
            RotateObject(this, origin, new EditTargets[] { EditTargets.Point, EditTargets.StartPoint, EditTargets.EndPoint }, angle);
        }

        public override void Mirror(System.Drawing.PointL origin, bool excludeInnerObjects = false, bool dontMirrorInnerLayers = false)
        {
            CachedMirror(origin);
            MirrorObject(this, origin, new EditTargets[] { EditTargets.Point, EditTargets.StartPoint, EditTargets.EndPoint }, false);
        }

        public override void MirrorVertical(System.Drawing.PointL origin, bool excludeInnerObjects = false)
        {
            CachedMirrorVertical(origin);
            MirrorObject(this, origin, new EditTargets[] { EditTargets.Point, EditTargets.StartPoint, EditTargets.EndPoint }, true);
        }

        public override void Move(long moveX, long moveY)
        {
            CachedMove(moveX, moveY);
            RelativePointX += moveX;
            RelativePointY += moveY;
            StartPointX += moveX;
            StartPointY += moveY;
            EndPointX += moveX;
            EndPointY += moveY;
        }

        protected override void OnVisualPositionChanged(bool fromOther)
        {
            if(fromOther == false)
            {
                RefreshDrawData();
            }
            base.OnVisualPositionChanged(fromOther);
        }

        protected override void OnVisualDrawingChanged()
        {
            RefreshDrawData();
            base.OnVisualDrawingChanged();
        }

        public FreeDimension()
        {
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMember]
        public string LengthDimensionType {
            get
            {
                return this.lengthDimensionTypeField;
            }
            set
            {
                if ((this.lengthDimensionTypeField != null))
                {
                    if ((this.lengthDimensionTypeField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("LengthDimensionType", this);
                        this.lengthDimensionTypeField = value;
                        this.OnAfterPropertyChanged("LengthDimensionType", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("LengthDimensionType", this);
                    this.lengthDimensionTypeField = value;
                    this.OnAfterPropertyChanged("LengthDimensionType", this);
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMember]
        public long StartPointX {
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMember]
        public long StartPointY {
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMember]
        public long EndPointX {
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMember]
        public long EndPointY {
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

        public FreeDimension(AbstractDimensionArguments args, LengthDimensionType length_dimension_type, long start_x, long start_y, long end_x, long end_y) : base(args)
        {
            LengthDimensionType = length_dimension_type.ToString();
            StartPointX = start_x;
            StartPointY = start_y;
            EndPointX = end_x;
            EndPointY = end_y;
        }
        public FreeDimension(int id, AbstractDimensionArguments args, LengthDimensionType length_dimension_type, long start_x, long start_y, long end_x, long end_y) : base(id, args)
        {
            LengthDimensionType = length_dimension_type.ToString();
            StartPointX = start_x;
            StartPointY = start_y;
            EndPointX = end_x;
            EndPointY = end_y;
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        [ProtoBuf.ProtoIgnore]
        public override PCBItemType.BitType ItemTypeBit => PCBItemType.BitType.FreeDimension;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        [ProtoBuf.ProtoIgnore]
        public override PCBItemType ItemType => PCBItemType.FreeDimension;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        [ProtoBuf.ProtoIgnore]
        public override ItemHandleType CanHandleTypes => ItemHandleType.PCBItem | ItemHandleType.FreeLabel;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        [ProtoBuf.ProtoIgnore]
        public override long SharedStartPointX { get => StartPointX; set => StartPointX = value; }

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        [ProtoBuf.ProtoIgnore]
        public override long SharedStartPointY { get => StartPointY; set => StartPointY = value; }

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        [ProtoBuf.ProtoIgnore]
        public override long SharedEndPointX { get => EndPointX; set => EndPointX = value; }

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        [ProtoBuf.ProtoIgnore]
        public override long SharedEndPointY { get => EndPointY; set => EndPointY = value; }

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        [ProtoBuf.ProtoIgnore]
        public override LengthDimensionType SharedLengthDimensionType { get => Renrano.Type.LengthDimensionType.Dictionary[this.LengthDimensionType]; set => this.LengthDimensionType = value.ToString(); }

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        [ProtoBuf.ProtoIgnore]
        public override long SharedArrowSize { get => ArrowSize; set => ArrowSize = value; }

        public override AbstractData Clone(bool refreshID)
        {
            var new_id = refreshID ? Utility.Identifier.IDManagerPCB.Instance.GetUniqueID() : ID;
            var args = CreateArguments(this);
            var new_obj = new FreeDimension(new_id, args, SharedLengthDimensionType, SharedStartPointX, SharedStartPointY, SharedEndPointX, SharedEndPointY)
            {
                BelongDataCore = this.BelongDataCore
            };
            return new_obj;
        }
        public override void RefreshDrawData()
        {
            if (!_is_validate_object())
            {
                return;
            }
            _drawObjects = GetDrawData().ToArray();
            _doRecalcArea = true;
        }

        public override System.Collections.Generic.List<AbstractData> GetTempDrawData()
        {
            return GetDrawData();
        }

        public override System.Collections.Generic.List<AbstractData> GetDrawData()
        {
            var list = new System.Collections.Generic.List<AbstractData>();
            list.AddRange(_get_length_data(StartPointX, StartPointY, EndPointX, EndPointY, ""));
            return list;
        }
        protected override bool _is_validate_object()
        {
            if (!base._is_validate_object())
            {
                return false;
            }
            return lengthDimensionTypeField != null;
        }

    }
}
