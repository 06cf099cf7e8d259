using Renrano.Data.Interface;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Renrano.Data
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Data.PowerPin))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Data.PortPin))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Data.ConnectorPin))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Data.ProbePin))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Data.Pin))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Data.DevicePort))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cadvendor.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.cadvendor.example/2011", IsNullable=true)]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.PowerPin))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.PortPin))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.ConnectorPin))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.ProbePin))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.Pin))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.DevicePort))]
    [System.Runtime.Serialization.DataContractAttribute(Name="AbstractPin", Namespace="http://schemas.cadvendor.example/2011")]
    [ProtoBuf.ProtoContract()]
    [ProtoBuf.ProtoInclude(78, typeof(PowerPin))]
    [ProtoBuf.ProtoInclude(79, typeof(PortPin))]
    [ProtoBuf.ProtoInclude(80, typeof(ConnectorPin))]
    [ProtoBuf.ProtoInclude(81, typeof(ProbePin))]
    [ProtoBuf.ProtoInclude(82, typeof(Pin))]
    [ProtoBuf.ProtoInclude(83, typeof(DevicePort))]
    public abstract class AbstractPin : AbstractEditData, IAbstractCollection
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        private long pointXField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private long pointYField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string netNameField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private DataDictionary innerObjectsField;

        [ProtoBuf.ProtoMember(1)]
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        [System.Runtime.Serialization.DataMember()]
        public virtual long PointX
        {
            get => this.pointXField;
            set
            {
                if (!this.pointXField.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(PointX), this);
                    this.pointXField = value;
                    OnAfterPropertyChanged(nameof(PointX), this);
                }
            }
        }

        [ProtoBuf.ProtoMember(2)]
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        [System.Runtime.Serialization.DataMember()]
        public virtual long PointY
        {
            get => this.pointYField;
            set
            {
                if (!this.pointYField.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(PointY), this);
                    this.pointYField = value;
                    OnAfterPropertyChanged(nameof(PointY), this);
                }
            }
        }

        [ProtoBuf.ProtoMember(3)]
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        [System.Runtime.Serialization.DataMember()]
        public virtual string NetName
        {
            get => this.netNameField;
            set
            {
                if (this.netNameField == null || !(this.netNameField.Equals(value)))
                {
                    OnBeforePropertyChanged(nameof(NetName), this);
                    this.netNameField = value;
                    OnAfterPropertyChanged(nameof(NetName), this);
                }
            }
        }

        [ProtoBuf.ProtoMember(4)]
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        [System.Runtime.Serialization.DataMember()]
        public virtual DataDictionary InnerObjects
        {
            get
            {
                if ((this.innerObjectsField == null))
                {
                    this.innerObjectsField = new DataDictionary();
                    OnAfterPropertyChanged(nameof(innerObjectsField), this);
                }
                return this.innerObjectsField;
            }
            set
            {
                if (this.innerObjectsField == null || !(this.innerObjectsField.Equals(value)))
                {
                    OnBeforePropertyChanged(nameof(InnerObjects), this);
                    this.innerObjectsField = value;
                    OnAfterPropertyChanged(nameof(InnerObjects), this);
                }
            }
        }

        public AbstractPin() { }

        /// <inheritdoc />
        public AbstractPin(int id) : base(id) { }

        /// <inheritdoc />
        public AbstractPin(string pinLibraryId, string pinLibraryName, long pointX, long pointY, string netName)
        {
            Path = pinLibraryId;
            Name = pinLibraryName;
            SharedPointX = pointX;
            SharedPointY = pointY;
            SharedNetName = netName;
        }

        /// <inheritdoc />
        public AbstractPin(int id, string pinLibraryId, string pinLibraryName, long pointX, long pointY, string netName) : base(id)
        {
            Path = pinLibraryId;
            Name = pinLibraryName;
            SharedPointX = pointX;
            SharedPointY = pointY;
            SharedNetName = netName;
        }


        /// <inheritdoc />
        [System.Xml.Serialization.XmlIgnore()]
        [ProtoBuf.ProtoIgnore]
        [IgnoreDataMember]
        public override string SharedNetName
        {
            get => NetName;
            set => NetName = value;
        }

        /// <inheritdoc />
        [System.Xml.Serialization.XmlIgnore()]
        [ProtoBuf.ProtoIgnore]
        [IgnoreDataMember]
        public override string SharedLibraryPath
        {
            get => Path;
            set => Path = value;
        }

        /// <inheritdoc />
        [System.Xml.Serialization.XmlIgnore()]
        [ProtoBuf.ProtoIgnore]
        [IgnoreDataMember]
        public override string SharedLibraryName
        {
            get => Name;
            set => Name = value;
        }

        /// <inheritdoc />
        [System.Xml.Serialization.XmlIgnore()]
        [ProtoBuf.ProtoIgnore]
        [IgnoreDataMember]
        public override long SharedPointX
        {
            get => PointX;
            set
            {
                if (value != SharedPointX)
                {
                    Move((value - SharedPointX), 0);
                    OnVisualPositionChanged();
                    OnVisualDrawingChanged();
                }
            }
        }

        /// <inheritdoc />
        [System.Xml.Serialization.XmlIgnore()]
        [ProtoBuf.ProtoIgnore]
        [IgnoreDataMember]
        public override long SharedPointY
        {
            get => PointY;
            set
            {
                if (value != SharedPointY)
                {
                    Move(0, value - SharedPointY);
                    OnVisualPositionChanged();
                    OnVisualDrawingChanged();
                }
            }
        }

        /// <inheritdoc />
        [System.Xml.Serialization.XmlIgnore()]
        [ProtoBuf.ProtoIgnore]
        [IgnoreDataMember]
        public override DataDictionary SharedInnerObjects
        {
            get
            {
                if (InnerObjects == null)
                {
                    InnerObjects = new DataDictionary();
                }
                return InnerObjects;
            }
            set => InnerObjects = value;
        }


        /// <inheritdoc />
        [System.Xml.Serialization.XmlIgnore()]
        [ProtoBuf.ProtoIgnore]
        [IgnoreDataMember]
        public override string SharedPinName
        {
            get => SharedInnerObjects.GetAttributeTextValue(DefinitionedAttribute.PinName.ToString());
            set => SharedInnerObjects.SetAttributeText(DefinitionedAttribute.PinName.ToString(), value);
        }

        /// <inheritdoc />
        [System.Xml.Serialization.XmlIgnore()]
        [ProtoBuf.ProtoIgnore]
        [IgnoreDataMember]
        public override string SharedPinNo
        {
            get => SharedInnerObjects.GetAttributeTextValue(DefinitionedAttribute.PinNo.ToString());
            set => SharedInnerObjects.SetAttributeText(DefinitionedAttribute.PinNo.ToString(), value);
        }

        /// <inheritdoc />
        [System.Xml.Serialization.XmlIgnore()]
        [ProtoBuf.ProtoIgnore]
        [IgnoreDataMember]
        public override bool SharedPinNameVisible
        {
            get
            {
                if (GetInnerAttributeText(DefinitionedAttribute.PinName) is AttributeText pinName)
                {
                    return pinName.Visible;
                }
                return base.SharedPinNameVisible;
            }
            set
            {
                if (GetInnerAttributeText(DefinitionedAttribute.PinName) is AttributeText pinName && pinName.Visible != value)
                {
                    pinName.Visible = value;
                    OnPropertyChanged("PinNameVisible");
                }
            }
        }

        /// <inheritdoc />
        [System.Xml.Serialization.XmlIgnore()]
        [ProtoBuf.ProtoIgnore]
        [IgnoreDataMember]
        public override bool SharedPinNoVisible
        {
            get
            {
                if (GetInnerAttributeText(DefinitionedAttribute.PinNo) is AttributeText pinNo)
                {
                    return pinNo.Visible;
                }

                return base.SharedPinNoVisible;
            }
            set
            {
                if (GetInnerAttributeText(DefinitionedAttribute.PinNo) is AttributeText pinNo && pinNo.Visible != value)
                {
                    pinNo.Visible = value;
                    OnPropertyChanged("PinNoVisible");
                }
            }
        }

        /// <inheritdoc />
        [System.Xml.Serialization.XmlIgnore()]
        [ProtoBuf.ProtoIgnore]
        [IgnoreDataMember]
        public override int SharedPinNameID => SharedInnerObjects.GetAttributeTextId(DefinitionedAttribute.PinName.ToString());

        /// <inheritdoc />
        [System.Xml.Serialization.XmlIgnore()]
        [ProtoBuf.ProtoIgnore]
        [IgnoreDataMember]
        public override int SharedPinNoID => SharedInnerObjects.GetAttributeTextId(DefinitionedAttribute.PinNo.ToString());


        /// <inheritdoc />
        [System.Xml.Serialization.XmlIgnore()]
        [ProtoBuf.ProtoIgnore]
        [IgnoreDataMember]
        public override IEnumerable<PointL> NetPoints
        {
            get
            {
                if (Renrano.Utility.Debug.Setting.OptimizeNetLogic1) return InnerObjects.PinPointIDs.Select(a => this[a].CenterPoint());
                else return InnerObjects.PinPointIDs.Select(a => this[a].CenterPoint()).ToList().AsReadOnly();
            }
        }

        /// <inheritdoc />
        [System.Xml.Serialization.XmlIgnore()]
        [ProtoBuf.ProtoIgnore]
        [IgnoreDataMember]
        public override IEnumerable<Pair<PointL, string, AbstractData>> NetPointsAndNatNames
        {
            get
            {
                foreach (var pinPoint in InnerObjects.GetObjects<PinPoint>())
                {
                    yield return Pair.New(pinPoint.CenterPoint(), NetName, (AbstractData)this);
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        [ProtoBuf.ProtoIgnore]
        [IgnoreDataMember]
        public IEnumerable<string> MultiPinNos
        {
            get => SplitPinNumber(SharedPinNo);
            set => SharedPinNo = JoinPinNumbers(value);
        }

        /// <inheritdoc />
        public VectorType GetPinDirection()
        {
            if (SharedInnerObjects.PinPointIDs.Count == 0) return VectorType.None;

            return (SharedInnerObjects[SharedInnerObjects.PinPointIDs.First()] as PinPoint).GetPinDirection();
        }

        /// <inheritdoc />
        public void Add(AbstractData obj) => SharedInnerObjects.Add(obj);

        /// <inheritdoc />
        public void Remove(int id) => SharedInnerObjects.Remove(id);

        /// <inheritdoc />
        public void Add(AbstractData obj, Core.History history) => SharedInnerObjects.Add(obj, history);

        /// <inheritdoc />
        public void Remove(int id, Core.History history) => SharedInnerObjects.Remove(id, history);

        [System.Xml.Serialization.XmlIgnore()]
        [ProtoBuf.ProtoIgnore]
        [IgnoreDataMember]
        public IEnumerable<int> Keys => SharedInnerObjects.Keys;

        [System.Xml.Serialization.XmlIgnore()]
        [ProtoBuf.ProtoIgnore]
        [IgnoreDataMember]
        public AbstractData this[int Index] => SharedInnerObjects[Index];

        /// <inheritdoc />
        public bool ContainsKey(int id) => SharedInnerObjects.ContainsKey(id);

        /// <inheritdoc />
        public static int LinkedComparsion(AbstractPin x, AbstractPin y)
        {
            string xp = x is ILinkedPin xlp ? xlp.PinNo.ToCompareString() : "";
            string yp = y is ILinkedPin ylp ? ylp.PinNo.ToCompareString() : "";
            return string.Compare(xp, yp);
        }

        /// <inheritdoc />
        public static int UnlinkedComparsion(AbstractPin x, AbstractPin y)
        {
            string xp = x is IUnLinkedPin xlp ? xlp.PinNo.ToCompareString() : "";
            string yp = y is IUnLinkedPin ylp ? ylp.PinNo.ToCompareString() : "";
            return string.Compare(xp, yp);
        }

        /// <inheritdoc />
        public static IEnumerable<string> SplitPinNumber(string pin_number)
        {
            if (pin_number.IsEmpty()) return new string[0];

            return pin_number.Split(',').Select(p => p.Trim()).Where(p => p.IsPresent());
        }

        /// <inheritdoc />
        public static string JoinPinNumbers(IEnumerable<string> pin_numbers)
        {
            if (pin_numbers.IsEmpty()) return string.Empty;

            return string.Join(",", pin_numbers.Select(p => p?.IsEmpty() == false ? p.Trim() : string.Empty).Where(p => p.IsPresent()));
        }

        /// <inheritdoc />
        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
            if (propertyName == nameof(PointX) || propertyName == nameof(PointY))
            {
                OnVisualPositionChanged();
                OnVisualDrawingChanged();
            }
            base.OnAfterPropertyChanged(propertyName, sender);
        }

        /// <inheritdoc />
        public override PointL CenterPoint()
        {
            return new PointL(SharedPointX, SharedPointY);
        }

        /// <inheritdoc />
        public override void Rotate(PointL origin)
        {
            SharedMirrorAngleType = SharedMirrorAngleType.ToRotate();
            CachedRotate(origin);
            var p = Math.Instance.GetRotatedPoint(origin, SharedPointX, SharedPointY);
            pointXField = p.X;
            pointYField = p.Y;
            RotateObject(this, origin, new[] { EditTargets.Angle });
            if (InnerObjects != null)
            {
                foreach (var item in InnerObjects.Objects)
                {
                    RotateInnerObject(origin, item);
                }
            }
        }

        /// <summary>
        /// 内包オブジェクトの回転時のロジック
        /// </summary>
        protected virtual void RotateInnerObject(PointL origin, AbstractData obj)
        {
            if (obj.ObjectType.Equals(ItemType.AttributeItem))
            {
                (obj as Text).IsPinRotate = true;
            }
            obj.Rotate(origin);
        }

        /// <inheritdoc />
        public override void Mirror(PointL origin)
        {
            var currentPos = CenterPoint();
            SharedMirrorAngleType = SharedMirrorAngleType.ToMirror();
            CachedMirror(origin);
            var p = Math.Instance.GetMirroredPoint(origin, SharedPointX, SharedPointY, false);
            pointXField = p.X;
            pointYField = p.Y;
            var newPos = CenterPoint();

            if (InnerObjects != null)
            {
                if ((GetPinDirection().ToBit() & (VectorType.ToTop.ToBit() | VectorType.ToBottom.ToBit())) > 0)
                {
                    foreach (var item in InnerObjects.Objects)
                    {
                        if (item.ObjectType != ItemType.AttributeItem)
                        {
                            item.Mirror(origin);
                        }
                        else
                        {
                            item.Move(newPos.X - currentPos.X, newPos.Y - currentPos.Y);
                        }
                    }
                }
                else
                {
                    foreach (var item in InnerObjects.Objects)
                    {
                        item.Mirror(origin);
                    }
                }
            }
        }

        /// <inheritdoc />
        public override void MirrorVertical(PointL origin)
        {
            var currentPos = CenterPoint();
            SharedMirrorAngleType = SharedMirrorAngleType.ToMirrorVertical();
            CachedMirrorVertical(origin);
            var p = Math.Instance.GetMirroredPoint(origin, SharedPointX, SharedPointY, true);
            pointXField = p.X;
            pointYField = p.Y;
            var newPos = CenterPoint();

            if (InnerObjects != null)
            {
                if ((GetPinDirection().ToBit() & (VectorType.ToLeft.ToBit() | VectorType.ToRight.ToBit())) > 0)
                {
                    foreach (var item in InnerObjects.Objects)
                    {
                        if (item.ObjectType != ItemType.AttributeItem)
                        {
                            item.MirrorVertical(origin);
                        }
                        else
                        {
                            item.Move(newPos.X - currentPos.X, newPos.Y - currentPos.Y);
                        }
                    }
                }
                else
                {
                    foreach (var item in InnerObjects.Objects)
                    {
                        item.MirrorVertical(origin);
                    }
                }
            }
        }

        /// <inheritdoc />
        public override void Move(long moveX, long moveY)
        {
            CachedMove(moveX, moveY);
            pointXField = (pointXField + moveX);
            pointYField = (pointYField + moveY);
            if (InnerObjects != null)
            {
                foreach (var item in InnerObjects.Objects)
                {
                    item.Move(moveX, moveY);
                }
            }
        }

        public PointL GetPinPointPoint()
        {
            return SharedInnerObjects[SharedInnerObjects.PinPointIDs.First()].CenterPoint();
        }

        public Pair<MirrorAngleType, PointL, PointL> GetVirtualMirrorAngleTypeAndPoint()
        {
            var pp = InnerObjects.GetObjects<PinPoint>().FirstOrDefault();
            if (pp == null) return null;

            var center = CenterPoint();
            var ppCenter = GetArea(AreaStates.ShapeExcludeAttribute).GetCenterPoint();
            long dx = (long)(pp.PointX - ppCenter.X);
            long dy = (long)(pp.PointY - ppCenter.Y);
            PointL p_vector = new PointL(dx, dy);

            if (System.Math.Abs(dx) > System.Math.Abs(dy))
            {
                if (dx > 0) return Pair.New(Renrano.Type.MirrorAngleType.Angle0, center, p_vector);
                return Pair.New(Renrano.Type.MirrorAngleType.Angle180, center, p_vector);
            }

            if (dy > 0) return Pair.New(Renrano.Type.MirrorAngleType.Angle90, center, p_vector);
            return Pair.New(Renrano.Type.MirrorAngleType.Angle270, center, p_vector);
        }
    }
}
