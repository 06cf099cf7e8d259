using System.ComponentModel;
using System.Drawing;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ProtoBuf;
using Renrano.Data.Web;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Converter;
using Renrano.Utility.Identifier;

namespace Renrano.Data
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd2code.run", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.sample-cad.example/2011")]
    [XmlRoot(Namespace = "http://schemas.sample-cad.example/2011", IsNullable = true)]
    [DataContract(Name = "ConnectionPoint", Namespace = "http://schemas.sample-cad.example/2011")]
    [ProtoContract]
    public class ConnectionPoint : AbstractData
    {
        public const string REFERENCEHEADER = "CONNECTIONPOINT";

        public delegate void NetNameChangeEventDelegate(AbstractData obj, string netName);

        private bool _initalized;

        private string _reference;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private long pointXField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private long pointYField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private RaiseEventList<string> netNamesField;

        public override void Rotate(PointL origin, bool autofit)
        {
            Rotate(origin);
        }
        
        public override void Mirror(PointL origin, bool autofit)
        {
            Mirror(origin);
        }

        public override void MirrorVertical(PointL origin, bool autofit)
        {
            MirrorVertical(origin);
        }

        public event NetNameChangeEventDelegate AddNetName;

        public event NetNameChangeEventDelegate RemoveNetName;

        public ConnectionPoint() { }

        public ConnectionPoint(int id) : base(id) { }

        public ConnectionPoint(long pointX, long pointY)
        {
            InstanceID = AbstractHeader.GenerateNewId();
            SharedPointX = pointX;
            SharedPointY = pointY;
        }

        public ConnectionPoint(int id, long pointX, long pointY) : base(id)
        {
            InstanceID = AbstractHeader.GenerateNewId();
            SharedPointX = pointX;
            SharedPointY = pointY;
        }

        protected override void EntityBaseInitialized()
        {
            base.EntityBaseInitialized();
            if (_initalized) return;
            NetNames.AddValue += OnAddNetName;
            NetNames.RemoveValue += OnRemoveNetName;
            _initalized = true;
        }

        private void OnRemoveNetName(int count, string value)
        {
            if (RemoveNetName != null)
                RemoveNetName(this, value);
        }

        private void OnAddNetName(int count, string value)
        {
            if (AddNetName != null)
                AddNetName(this, value);
        }

        private void SetNetNamesField(RaiseEventList<string> value)
        {
            if (_initalized && netNamesField != null)
            {
                netNamesField.AddValue -= OnAddNetName;
                netNamesField.RemoveValue -= OnRemoveNetName;
            }
            netNamesField = value;
            if (_initalized && netNamesField != null)
            {
                netNamesField.AddValue += OnAddNetName;
                netNamesField.RemoveValue += OnRemoveNetName;
            }
        }
        

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override ItemType ObjectType
        {
            get
            {
                return ItemType.ConnectionPoint;
            }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedPointX
        {
            get { return PointX; }
            set
            {
                if (!IsReadOnly) PointX = value;
            }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedPointY
        {
            get { return PointY; }
            set
            {
                if (!IsReadOnly) PointY = value;
            }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override Renrano.Utility.Collection.RaiseEventList<string> SharedNetNames
        {
            get
            {
                return NetNames;
            }

            set
            {
                NetNames = value;
            }
        }


        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public string Reference
        {
            get { return _reference; }
            set { _reference = value; }
        }

        public override AbstractData Clone(bool refreshID)
        {
            ConnectionPoint obj = new ConnectionPoint(refreshID ? IDManager.Instance.GetUniqueID() : ID, SharedPointX, SharedPointY);
            obj.InstanceID = InstanceID;
            obj.NetNames.AddRange(NetNames);
            return obj;
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override System.Collections.Generic.IEnumerable<PointL> NetPoints
        {
            get
            {
                if (Renrano.Utility.Debug.Setting.OptimizeNetLogic1)
                {
                    return new PointL[] { CenterPoint() };
                }
                return new System.Collections.ObjectModel.ReadOnlyCollection<PointL>(new PointL[] { CenterPoint() });
            }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override System.Collections.Generic.IEnumerable<Pair<PointL, string, AbstractData>> NetPointsAndNatNames
        {
            get
            {
                var centerPos = CenterPoint();
                PointL pos = centerPos;
                foreach (var net in NetNames)
                {
                    yield return Pair.New<PointL, string, AbstractData>(pos, net, this);
                }
            }
        }

        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
            if (propertyName == "PointX" || propertyName == "PointY")
            {
                OnVisualPositionChanged();
                OnVisualDrawingChanged();
            }
            base.OnAfterPropertyChanged(propertyName, sender);
        }

        public override PointL CenterPoint()
        {
            return new PointL(PointX, PointY);
        }

        public override RectangleLClass GetArea(AreaStates state)
        {
            long halfLength = state == AreaStates.Shape ? UnitConverterD.Mm2Du(0.5) : UnitConverterD.Mm2Du(0.5);
            return new RectangleLClass(PointX - halfLength, PointY - halfLength, halfLength * 2, halfLength * 2);
        }

        public override void Move(long moveX, long moveY)
        {
            if (!IsReadOnly)
            {
                pointXField += moveX;
                pointYField += moveY;
            }
        }

        public override void Rotate(PointL origin)
        {
            if (!IsReadOnly)
                RotateObject(this, origin, new EditTargets[] { EditTargets.Point });
        }

        public override void Mirror(PointL origin)
        {
            if (!IsReadOnly)
                MirrorObject(this, origin, new EditTargets[] { EditTargets.Point }, false);
        }

        public override void MirrorVertical(PointL origin)
        {
            if (!IsReadOnly)
                MirrorObject(this, origin, new EditTargets[] { EditTargets.Point }, true);
        }

        public override EntityHash CreateHash()
        {
            var pos = CenterPoint();
            return new EntityHash
            {
                v1 = string.Format("circle:cp={0},r={1}", pos, UnitConverterD.Mm2Du(0.5)),
                v2 = string.Format("circle:cp={0},r={1}", pos, UnitConverterD.Mm2Du(0.5)),
                v3 = string.Format("circle:cp={0},r={1}", pos, UnitConverterD.Mm2Du(0.5))
            };
        }

        [ProtoMember(1)]
        [XmlElement(Order = 0)]
        [DataMember]
        public virtual long PointX
        {
            get { return pointXField; }
            set
            {
                if (!pointXField.Equals(value))
                {
                    OnBeforePropertyChanged("PointX", this);
                    pointXField = value;
                    OnAfterPropertyChanged("PointX", this);
                }
            }
        }

        [ProtoMember(2)]
        [XmlElement(Order = 1)]
        [DataMember]
        public virtual long PointY
        {
            get { return pointYField; }
            set
            {
                if (!pointYField.Equals(value))
                {
                    OnBeforePropertyChanged("PointY", this);
                    pointYField = value;
                    OnAfterPropertyChanged("PointY", this);
                }
            }
        }

        [ProtoMember(3)]
        [XmlElement("NetNames", Order = 2)]
        [DataMember]
        public virtual RaiseEventList<string> NetNames
        {
            get
            {
                if (netNamesField == null)
                {
                    netNamesField = new RaiseEventList<string>();
                    OnAfterPropertyChanged("netNamesField", this);
                }
                return netNamesField;
            }
            set
            {
                if (netNamesField != null)
                {
                    if (!netNamesField.Equals(value))
                    {
                        OnBeforePropertyChanged("NetNames", this);
                        SetNetNamesField(value);
                        OnAfterPropertyChanged("NetNames", this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged("NetNames", this);
                    SetNetNamesField(value);
                    OnAfterPropertyChanged("NetNames", this);
                }
            }
        }
    }
}
