/*
 * Models a signal wire as a line segment that carries a net name, and exposes its two endpoints to
 * net-building code as points, as pairs of point, net name and owner, and as the subset not yet
 * marked connected. The connection flags are plain fields outside every serializer, so they are
 * lost on serialization and kept only through Clone. The net name is written through a shared
 * setter that ignores writes while the object is read-only, and construction and cloning both go
 * through it. CreateHash builds identity strings at three levels of detail from the net name, the
 * endpoints and the colour.
 */
using ProtoBuf;
using Renrano.Data.Interface;
using Renrano.Type;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Numerics;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using static Renrano.Utility.Debug.Setting;
using static Renrano.Utility.Extension.Double_;
using static Renrano.Utility.Extension.Long_;
using static System.Math;
using static System.Runtime.CompilerServices.RuntimeHelpers;

namespace Renrano.Data {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
    [XmlType(Namespace = "http://schemas.vendor.example/2011")]
    [DataContract(Name = "SignalWire", Namespace = "http://schemas.vendor.example/2011")]
    [ProtoContract()]
    public class SignalWire : Line, IRoute {
        
        /// <summary>
        /// These flags are runtime-only state that is set by callers, and Clone copies them
        /// explicitly.
        /// </summary>
        private bool _isStartPointConnected = false;

        private bool _isEndPointConnected = false;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private string netNameField;

        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender) {
            base.OnAfterPropertyChanged(propertyName, sender);
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember()]
        public override ItemType ObjectType => ItemType.SignalWireItem;

        [ProtoIgnore()]
        [XmlIgnore]
        [IgnoreDataMember()]
        public override string SharedNetName {
            get => NetName;
            // Writes are silently dropped while IsReadOnly is true, so callers cannot tell if the
            // name was stored without reading it back.
            set {
                if (!IsReadOnly) NetName = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [ProtoMemberAttribute(1, IsRequired = false)]
        [DataMember]
        public virtual string NetName {
            get => this.netNameField;
            set {
                // As with other generated setters, a null field always fires the change hooks, and
                // an equal name never does.
                if ((this.netNameField == null)
                            || (this.netNameField.Equals(value) != true)) {
                    OnBeforePropertyChanged("NetName", this);
                    this.netNameField = value;
                    OnAfterPropertyChanged("NetName", this);
                }
            }
        }

        /// <summary>
        /// v1 matches wires by net name alone. v2 and v3 are built the same way and add both
        /// endpoints and the colour, which is formatted with the x8 specifier.
        /// </summary>
        public override EntityHash CreateHash() {
            return new EntityHash {
                v1 = $"wire:net={NetName}",
                v2 = $"wire:net={NetName},p1={GetStartPoint()},p2={GetEndPoint()},col={Color:x8}",
                v3 = $"wire:net={NetName},p1={GetStartPoint()},p2={GetEndPoint()},col={Color:x8}"
            };
        }

        public SignalWire() {
        }

        public SignalWire(int id) : base(id) {
            ;
        }

        public SignalWire(LineType lineType, uint lineColor, long thickness, long startX, long startY, long endX, long endY, string netName) : base(lineType, lineColor, thickness, startX, startY, endX, endY) {
            // Setting the name through SharedNetName applies the read-only guard during
            // construction too.
            SharedNetName = netName;
        }

        public SignalWire(int id, LineType lineType, uint lineColor, long thickness, long startX, long startY, long endX, long endY, string netName) : base(id, lineType, lineColor, thickness, startX, startY, endX, endY) {
            SharedNetName = netName;
        }

        //複製用
        public override AbstractData Clone(bool refreshID) {
            // With refreshID true, the copy gets a fresh ID from the identifier manager. Otherwise
            // it reuses this ID, so both objects share one identity. All geometry and the net name
            // are passed through the full constructor.
            var cloned = new SignalWire(refreshID ? Utility.Identifier.IDManager.Instance.GetUniqueID() : ID, SharedLineType, SharedLineColor, SharedThickness, SharedStartPointX, SharedStartPointY, SharedEndPointX, SharedEndPointY, SharedNetName);
            cloned.IsStartPointConnected = _isStartPointConnected;
            cloned.IsEndPointConnected = _isEndPointConnected;
            return cloned;
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember()]
        public override IEnumerable<PointL> NetPoints {
            get {
                // The debug setting only picks the container type: a plain array or a read-only
                // wrapper. Both hold the start point first and then the end point.
                bool optimize = OptimizeNetLogic1;
                if (optimize) return new PointL[]{ new PointL(SharedStartPointX, SharedStartPointY), new PointL(SharedEndPointX, SharedEndPointY) };
                else return new ReadOnlyCollection<PointL>(new PointL[]{ new PointL(SharedStartPointX, SharedStartPointY), new PointL(SharedEndPointX, SharedEndPointY)});
            }
        }
        
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember()]
        public IEnumerable<PointL> NotConnectedNetPoints {
            // This is an iterator, so the flags are read each time it is enumerated rather than
            // when the property is fetched. It yields zero, one or two points; for example, if
            // only the start is connected, only the end point is yielded.
            get {
                if (!IsStartPointConnected)
                    yield return new PointL(SharedStartPointX, SharedStartPointY);
                if (!IsEndPointConnected)
                    yield return new PointL(SharedEndPointX, SharedEndPointY);
            }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember()]
        public override IEnumerable<Utility.Pair<PointL, string, AbstractData>> NetPointsAndNatNames {
            get {
                {
                    // Both pairs carry the same net name and this wire as owner, so the start and
                    // end points map to one net.
                    var s = this;
                    yield return Utility.Pair.New(new PointL(s.SharedStartPointX, s.SharedStartPointY), s.NetName, (AbstractData)s);
                    yield return Utility.Pair.New(new PointL(s.SharedEndPointX, s.SharedEndPointY), s.NetName, (AbstractData)s);
                }
            }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember()]
        public bool IsStartPointConnected { get => _isStartPointConnected; set => _isStartPointConnected = value; }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember()]
        public bool IsEndPointConnected { get => _isEndPointConnected; set => _isEndPointConnected = value; }

        //不正配線かどうか
        public override bool IsValidateObject() {
            // The base line check is the only step here that can make this method return false.
            if (!base.IsValidateObject()) return false;
            var x1 = StartX;
            if (x1.CorrectError(0) != x1)
                return true;
            var y1 = StartY;
            if (y1.CorrectError(0) != y1)
                return true;
            var x2 = EndX;
            if (x2.CorrectError(0) != x2)
                return true;
            return true;
        }
    }
}
