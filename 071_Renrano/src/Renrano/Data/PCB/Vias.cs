using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using ProtoBuf;
using Renrano.Type;
using Renrano.Utility.Collection;
using Renrano.Utility.Builder;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility;
using Renrano.Data.Web;

namespace Renrano.Data.PCB
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.pcbdesign.example/2011/pcb", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="ConnectionPoint", Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [ProtoContract]
    public class ConnectionPoint : AbstractData {
        
        private string instanceIDField;
        
        private Renrano.Utility.Collection.RaiseEventList<string> netNamesField;
        
        private long pointXField;
        
        private long pointYField;
        
        private int layerField;

        public ConnectionPoint(int id) : base(id) { }

        public ConnectionPoint(long pointX, long pointY, int layer) {
            InstanceID = AbstractHeader.GenerateNewId();
            SharedPointX = pointX;
            SharedPointY = pointY;
            Layer = layer;
        }
        
        public ConnectionPoint(int id, long pointX, long pointY, int layer) : base(id){
            InstanceID = AbstractHeader.GenerateNewId();
            SharedPointX = pointX;
            SharedPointY = pointY;
            SharedLayer = layer;
        }
        
        [DataMember]
        public string InstanceID {
            get {
                return this.instanceIDField;
            }
            set {
                this.instanceIDField = value;
            }
        }
        
        [ProtoIgnore]
        [XmlIgnore, IgnoreDataMember]
        public override string SharedInstanceID {
            get {
                return InstanceID;
            }
            set {
                InstanceID = value;
            }
        }
        
        [ProtoIgnore]
        [XmlIgnore, IgnoreDataMember]
        public override PCBItemType.BitType ItemTypeBit {
            get {
                return PCBItemType.BitType.ConnectionPoint;
            }
        }
        
        [ProtoIgnore]
        [XmlIgnore, IgnoreDataMember]
        public override PCBItemType ItemType {
            get {
                return PCBItemType.ConnectionPoint;
            }
        }
        
        [ProtoIgnore]
        [XmlIgnore, IgnoreDataMember]
        public override PCBObjectDRAreaType DRAreaType {
            get {
                return PCBObjectDRAreaType.None;
            }
        }
        
        [ProtoIgnore]
        [XmlIgnore, IgnoreDataMember]
        public override string SharedLayerType {
            get {
                return "ConnectionPoint";
            }
            set {
            }
        }
        
        [ProtoIgnore]
        [XmlIgnore, IgnoreDataMember]
        public override ItemHandleType CanHandleTypes {
            get {
                return ItemHandleType.CONNECTION_POINT;
            }
        }

        [ProtoIgnore]
        [XmlIgnore, IgnoreDataMember]
        public override int SharedLayer {
            get {
                return Layer;
            }
            set {
                Layer = value;
            }
        }

        [ProtoIgnore]
        [XmlIgnore, IgnoreDataMember]
        public override long SharedPointX {
            get {
                return PointX;
            }
            set {
                PointX = value;
            }
        }

        [ProtoIgnore]
        [XmlIgnore, IgnoreDataMember]
        public override long SharedPointY {
            get {
                return PointY;
            }
            set {
                PointY = value;
            }
        }

        [ProtoIgnore]
        [XmlIgnore, IgnoreDataMember]
        public override RaiseEventList<string> SharedNetNames {
            get {
                return NetNames;
            }
            set {
                NetNames = value;
            }
        }

        public override IEnumerable<PointL> NetPoints {
            get {
                return new PointL[] { this.CenterPoint() };
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NetNames")]
        [DataMember]
        public Renrano.Utility.Collection.RaiseEventList<string> NetNames {
            get {
                if ((this.netNamesField == null)) {
                    this.netNamesField = new Renrano.Utility.Collection.RaiseEventList<string>();
                    this.OnAfterPropertyChanged("netNamesField", this);
                }
                return this.netNamesField;
            }
            set {
                if (((this.netNamesField == null) 
                            || (this.netNamesField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("NetNames", this);
                    this.netNamesField = value;
                    this.OnAfterPropertyChanged("NetNames", this);
                }
            }
        }
        
        [DataMember]
        public long PointX {
            get {
                return this.pointXField;
            }
            set {
                if ((this.pointXField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("PointX", this);
                    this.pointXField = value;
                    this.OnAfterPropertyChanged("PointX", this);
                }
            }
        }
        
        [DataMember]
        public long PointY {
            get {
                return this.pointYField;
            }
            set {
                if ((this.pointYField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("PointY", this);
                    this.pointYField = value;
                    this.OnAfterPropertyChanged("PointY", this);
                }
            }
        }
        
        [DataMember]
        public int Layer {
            get {
                return this.layerField;
            }
            set {
                if ((this.layerField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Layer", this);
                    this.layerField = value;
                    this.OnAfterPropertyChanged("Layer", this);
                }
            }
        }

        public ConnectionPoint() { }

        #region AbstractData オーバーライド

        public override Vectors GetClearanceVectors(int layer, long clearance) {
            return new Vectors {
                new VectorCircle(PointX, PointY, clearance)
            };
        }
        public override AbstractData Clone(bool refreshID) {
            int newID = refreshID ? Renrano.Utility.Identifier.IDManagerPCB.Instance.GetUniqueID() : ID;
            var newInst_ID = InstanceID == null ? null : refreshID ? Guid.NewGuid().ToString() : InstanceID;
            var d = new ConnectionPoint(newID, SharedPointX, SharedPointY, Layer) { InstanceID = newInst_ID, BelongDataCore = BelongDataCore };
            d.NetNames.AddRange(NetNames);
            return d;
        }
        public override void Draw(IPCBDrawEngine engine, int layer, DrawState state) {
            engine.DrawConnectionPoint(this, state);
        }
        public override PointL CenterPoint() {
            return new PointL(PointX, PointY);
        }
        public override PointLClass CenterPointClass() {
            return new PointLClass(PointX, PointY);
        }
        public override RectangleLClass GetArea(AreaStates state) {
            long pad = UnitConverterD.Mm2Du(0.5);
            return new RectangleLClass(PointX - pad, PointY - pad, pad * 2, pad * 2);
        }
        public override void Move(long moveX, long moveY) {
            PointX += moveX;
            PointY += moveY;
        }
        public override void Rotate(PointL origin, bool excludeInnerObjects = false) {
            CachedRotate(origin);
            RotateObject(this, origin, new EditTargets[] { EditTargets.Point });
        }
        public override void Rotate(PointL origin, long angle, bool excludeInnerObjects = false) {
            CachedRotate(origin, angle);
            RotateObject(this, origin, new EditTargets[] { EditTargets.Point }, angle);
        }
        public override void Mirror(PointL origin, bool excludeInnerObjects = false, bool dontMirrorInnerLayers = false) {
            MirrorObject(this, origin, new EditTargets[] { EditTargets.Point }, false);
        }
        public override void MirrorVertical(PointL origin, bool excludeInnerObjects = false) {
            MirrorObject(this, origin, new EditTargets[] { EditTargets.Point }, true);
        }
        #endregion
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.pcbdesign.example/2011/pcb", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="Rat", Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [ProtoContract]
    public class Rat : AbstractData, BreadcrumbList<Rat>.IBiscuitTrackable {
        
        [ProtoIgnore]
        [XmlIgnore, IgnoreDataMember]
        private long[] _pointXs;

        [ProtoIgnore]
        [XmlIgnore, IgnoreDataMember]
        private long[] _pointYs;
        
        private string netNameField;
        
        private long startPointXField;
        
        private long startPointYField;
        
        private long endPointXField;
        
        private long endPointYField;
        
        private int startLayerFromField;
        
        private int startLayerToField;
        
        private int endLayerFromField;
        
        private int endLayerToField;

        private bool? _IsMultiLayer;

        public override void Draw(IPCBDrawEngine engine, int layer, DrawState state) {
            engine.DrawRat(this, state, false);
        }
        public override PointL CenterPoint() {
            return new PointL(SharedStartPointX + ((SharedEndPointX - SharedStartPointX) >> 1), SharedStartPointY + ((SharedEndPointY - SharedStartPointY) >> 1));
        }
        public override PointLClass CenterPointClass() {
            return new PointLClass(SharedStartPointX + ((SharedEndPointX - SharedStartPointX) >> 1), SharedStartPointY + ((SharedEndPointY - SharedStartPointY) >> 1));
        }
        public override void Rotate(PointL origin, bool excludeInnerObjects = false) {
        }
        public override void Rotate(PointL origin, long angle, bool excludeInnerObjects = false) {
        }
        public override void Mirror(PointL origin, bool excludeInnerObjects = false, bool dontMirrorInnerLayers = false) {
        }
        public override void MirrorVertical(PointL origin, bool excludeInnerObjects = false) {
        }
        protected override void RecalcArea() {
            base.RecalcArea();
            var maxBuilder = new MaximalAreaBuilder();
            var xs = GetPointXs();
            var ys = GetPointYs();
            for (int i = 0; i < xs.Length; i++)
                maxBuilder.AddPoint(new PointL(xs[i], ys[i]));
            _cachedGetArea_Coordinate = maxBuilder.BuildClass();
            _cachedGetArea_Shape = _cachedGetArea_Coordinate.ToMargin(200000000 * -1);
        }
        [ProtoIgnore]
        [XmlIgnore, IgnoreDataMember]
        public int Level {
            get {
                return _Level;
            }
            set {
                _Level = value;
                _doRecalcArea = _doRecalcLineSegments = true;
            }
        }

        public long[] GetPointXs() {
            if (_doRecalcLineSegments) {
                _doRecalcLineSegments = false;
                var ratXlist = new List<long>();
                var ratYlist = new List<long>();
                ratXlist.Add(startPointXField);
                ratYlist.Add(startPointYField);
                if (Level >= 0) {
                    long elemSpace = 200000000;
                    long leveledSpace = (((Level >> 1) + 1) * elemSpace);
                    if ((Level & 1) != 0) leveledSpace = leveledSpace * -1;
                    var absLeveledSpace = System.Math.Abs(leveledSpace);
                    if (SharedStartPointY == SharedEndPointY) {
                        if (SharedStartPointX < SharedEndPointX) {
                            ratXlist.Add(startPointXField + absLeveledSpace);
                            ratYlist.Add(startPointYField + leveledSpace);
                            ratXlist.Add(endPointXField - absLeveledSpace);
                            ratYlist.Add(endPointYField + leveledSpace);
                        } else {
                            ratXlist.Add(startPointXField - absLeveledSpace);
                            ratYlist.Add(startPointYField + leveledSpace);
                            ratXlist.Add(endPointXField + absLeveledSpace);
                            ratYlist.Add(endPointYField + leveledSpace);
                        }
                    } else if (SharedStartPointX == SharedEndPointX) {
                        if (SharedStartPointY < SharedEndPointY) {
                            ratXlist.Add(startPointXField + leveledSpace);
                            ratYlist.Add(startPointYField + absLeveledSpace);
                            ratXlist.Add(endPointXField + leveledSpace);
                            ratYlist.Add(endPointYField - absLeveledSpace);
                        } else {
                            ratXlist.Add(startPointXField + leveledSpace);
                            ratYlist.Add(startPointYField - absLeveledSpace);
                            ratXlist.Add(endPointXField + leveledSpace);
                            ratYlist.Add(endPointYField + absLeveledSpace);
                        }
                    }
                }
                ratXlist.Add(endPointXField);
                ratYlist.Add(endPointYField);
                _pointXs = ratXlist.ToArray();
                _pointYs = ratYlist.ToArray();
            }
            return _pointXs;
        }
        public long[] GetPointYs() { return _pointYs; }

        private int _Level = -1;
        
        public Rat() { }
        
        [DataMember]
        public string NetName {
            get {
                return this.netNameField;
            }
            set {
                if (((this.netNameField == null) 
                            || (this.netNameField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("NetName", this);
                    this.netNameField = value;
                    this.OnAfterPropertyChanged("NetName", this);
                }
            }
        }
        
        [DataMember]
        public long StartPointX {
            get {
                return this.startPointXField;
            }
            set {
                if ((this.startPointXField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("StartPointX", this);
                    this.startPointXField = value;
                    this.OnAfterPropertyChanged("StartPointX", this);
                }
            }
        }
        
        [DataMember]
        public long StartPointY {
            get {
                return this.startPointYField;
            }
            set {
                if ((this.startPointYField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("StartPointY", this);
                    this.startPointYField = value;
                    this.OnAfterPropertyChanged("StartPointY", this);
                }
            }
        }
        
        [DataMember]
        public long EndPointX {
            get {
                return this.endPointXField;
            }
            set {
                if ((this.endPointXField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("EndPointX", this);
                    this.endPointXField = value;
                    this.OnAfterPropertyChanged("EndPointX", this);
                }
            }
        }
        
        [DataMember]
        public long EndPointY {
            get {
                return this.endPointYField;
            }
            set {
                if ((this.endPointYField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("EndPointY", this);
                    this.endPointYField = value;
                    this.OnAfterPropertyChanged("EndPointY", this);
                }
            }
        }
        
        [DataMember]
        public int StartLayerFrom {
            get {
                return this.startLayerFromField;
            }
            set {
                if ((this.startLayerFromField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("StartLayerFrom", this);
                    this.startLayerFromField = value;
                    this.OnAfterPropertyChanged("StartLayerFrom", this);
                }
            }
        }
        
        [DataMember]
        public int StartLayerTo {
            get {
                return this.startLayerToField;
            }
            set {
                if ((this.startLayerToField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("StartLayerTo", this);
                    this.startLayerToField = value;
                    this.OnAfterPropertyChanged("StartLayerTo", this);
                }
            }
        }
        
        [DataMember]
        public int EndLayerFrom {
            get {
                return this.endLayerFromField;
            }
            set {
                if ((this.endLayerFromField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("EndLayerFrom", this);
                    this.endLayerFromField = value;
                    this.OnAfterPropertyChanged("EndLayerFrom", this);
                }
            }
        }
        
        [DataMember]
        public int EndLayerTo {
            get {
                return this.endLayerToField;
            }
            set {
                if ((this.endLayerToField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("EndLayerTo", this);
                    this.endLayerToField = value;
                    this.OnAfterPropertyChanged("EndLayerTo", this);
                }
            }
        }

        public Rat(int id) : base(id) { }

        public Rat(string netName, long startPointX, long startPointY, long endPointX, long endPointY, LayerLength startLayer, LayerLength endLayer) {
            NetName = netName;
            SharedStartPointX = startPointX;
            SharedStartPointY = startPointY;
            SharedEndPointX = endPointX;
            SharedEndPointY = endPointY;
            SharedStartLayerLength = startLayer;
            SharedEndLayerLength = endLayer;
        }
        
        public Rat(int id, string netName, long startPointX, long startPointY, long endPointX, long endPointY, LayerLength startLayer, LayerLength endLayer) : base(id){
            NetName = netName;
            SharedStartPointX = startPointX;
            SharedStartPointY = startPointY;
            SharedEndPointX = endPointX;
            SharedEndPointY = endPointY;
            SharedStartLayerLength = startLayer;
            SharedEndLayerLength = endLayer;
        }
        
        [ProtoIgnore]
        [XmlIgnore, IgnoreDataMember]
        public override PCBItemType.BitType ItemTypeBit {
            get {
                return PCBItemType.BitType.Rat;
            }
        }
        
        [ProtoIgnore]
        [XmlIgnore, IgnoreDataMember]
        public override PCBItemType ItemType {
            get {
                return PCBItemType.Rat;
            }
        }
        
        [ProtoIgnore]
        [XmlIgnore, IgnoreDataMember]
        public override PCBObjectDRAreaType DRAreaType {
            get {
                return PCBObjectDRAreaType.None;
            }
        }

        [ProtoIgnore]
        [XmlIgnore, IgnoreDataMember]
        public override ItemHandleType CanHandleTypes {
            get {
                return ItemHandleType.None;
            }
        }
        
        [ProtoIgnore]
        [XmlIgnore, IgnoreDataMember]
        public override string SharedLayerType {
            get {
                return "Rat";
            }
            set {
            }
        }
        [ProtoIgnore]
        [XmlIgnore, IgnoreDataMember]
        public override long SharedStartPointX {
            get {
                return StartPointX;
            }
            set {
                StartPointX = value;
            }
        }
        [ProtoIgnore]
        [XmlIgnore, IgnoreDataMember]
        public override long SharedStartPointY {
            get {
                return StartPointY;
            }
            set {
                StartPointY = value;
            }
        }
        [ProtoIgnore]
        [XmlIgnore, IgnoreDataMember]
        public override long SharedEndPointX {
            get {
                return EndPointX;
            }
            set {
                EndPointX = value;
            }
        }

        [ProtoIgnore]
        [XmlIgnore, IgnoreDataMember]
        public override long SharedEndPointY {
            get {
                return EndPointY;
            }
            set {
                EndPointY = value;
            }
        }

        [ProtoIgnore]
        [XmlIgnore, IgnoreDataMember]
        public bool IsMultiLayer {
            get {
                if (!_IsMultiLayer.HasValue)
                    _IsMultiLayer = !SharedStartLayerLength.Hit(SharedEndLayerLength);
                return _IsMultiLayer.Value;
            }
        }
        [ProtoIgnore]
        [XmlIgnore, IgnoreDataMember]
        public override LayerLength SharedStartLayerLength {
            get {
                return new LayerLength(StartLayerFrom, StartLayerTo);
            }
            set {
                StartLayerFrom = value.Type1;
                StartLayerTo = value.Type2;
            }
        }
        [ProtoIgnore]
        [XmlIgnore, IgnoreDataMember]
        public override LayerLength SharedEndLayerLength {
            get {
                return new LayerLength(EndLayerFrom, EndLayerTo);
            }
            set {
                EndLayerFrom = value.Type1;
                EndLayerTo = value.Type2;

            }
        }
        [ProtoIgnore]
        [XmlIgnore, IgnoreDataMember]
        public override string SharedNetName {
            get {
                return NetName;
            }
            set {
                NetName = value;
            }
        }

        [ProtoIgnore]
        [XmlIgnore, IgnoreDataMember]
        public override string SharedDisplayNetName {
            get {
                return base.SharedDisplayNetName;
            }
            set {
                NetName = value;
            }
        }

        public override IEnumerable<PointL> NetPoints {
            get {
                yield return GetStartPoint();
                yield return GetEndPoint();
            }
        }

        public override AbstractData Clone(bool refreshID) {
            return new Rat(refreshID ? Renrano.Utility.Identifier.IDManagerPCB.Instance.GetUniqueID() : ID, NetName, startPointXField, startPointYField, endPointXField, endPointYField, SharedStartLayerLength, SharedEndLayerLength) { Level = Level };
        }

        [ProtoIgnore]
        [XmlIgnore, IgnoreDataMember]
        public object Biscuit { get; set; }
    }
}
