namespace Renrano.Data {
    using Renrano.Data.Interface;
    using Renrano.Data.Web;
    using Renrano.Type;
    using Renrano.Utility;
    using Renrano.Utility.Builder;
    using Renrano.Utility.Extension;
    using Renrano.Utility.Identifier;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using XmlSerializer = System.Runtime.Serialization.DataContractSerializer;
    using ProtoMember = global::ProtoBuf.ProtoMemberAttribute;
    using ProtoContract = global::ProtoBuf.ProtoContractAttribute;
    using ProtoIgnore = global::ProtoBuf.ProtoIgnoreAttribute;
    using System.Collections;
    using Renrano.Utility.Interface;
    using Renrano.Core;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.vendor.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.vendor.example/2011", IsNullable = true)]
    [System.Runtime.Serialization.DataContractAttribute(Name = "DeviceBlock", Namespace = "http://schemas.vendor.example/2011")]
    [ProtoContract()]
    public partial class DeviceBlock : AbstractEditData, ISearchableLibrary, IProvidableSearchObject, Renrano.Data.Interface.IAbstractCollection, ILibraryReference {

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private DataDictionary innerObjectsField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private long startXField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private long startYField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private long endXField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private long endYField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string deviceIDField;


        string IProvidableSearchObject.SearchItemType => ObjectType.ToDescription();

        PointL IProvidableSearchObject.GetPoint() => CenterPoint();

        public IEnumerable<ISearchResult> Search(ITextMatchable text_matchable) {
            var (isMatch, index) = text_matchable.IsMatch(Reference);
            if (isMatch)
                yield return new SearchResult(index, DefinitionedAttribute.DeviceBlockName.ToString(), Reference, this);
        }

        public override EntityHash CreateHash() {
            var inner = InnerObjects.CreateHash();
            return new EntityHash {
                v1 = string.Format("device:hash={0}", inner.v1),
                v2 = string.Format("device:hash={0},id={1}", inner.v2, DeviceID),
                v3 = string.Format("device:hash={0}", inner.v3)
            };
        }

        public DeviceBlock(int id) : base(id) {

        }

        public DeviceBlock(string sheetName, long startX, long startY, long endX, long endY) {
            this.SharedLibraryName = sheetName;
            this.SharedStartPointX = startX;
            this.SharedStartPointY = startY;
            this.SharedEndPointX = endX;
            this.SharedEndPointY = endY;
        }

        public DeviceBlock(int id, string sheetName, long startX, long startY, long endX, long endY) : base(id) {
            this.SharedLibraryName = sheetName;
            this.SharedStartPointX = startX;
            this.SharedStartPointY = startY;
            this.SharedEndPointX = endX;
            this.SharedEndPointY = endY;
        }

        protected override void EntityBaseInitialized() {
            base.EntityBaseInitialized();
            OnDeserialized(default);
        }

        [System.Runtime.Serialization.OnDeserialized]
        void OnDeserialized(System.Runtime.Serialization.StreamingContext _) {
            if (string.IsNullOrEmpty(DeviceID))
                DeviceID = Guid.NewGuid().ToString();
        }

        [ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public string Reference {
            get => GetInnerAttributeText(DefinitionedAttribute.DeviceBlockName) is { } a ? a.Content : null;
            set {
                if (GetInnerAttributeText(DefinitionedAttribute.DeviceBlockName) is { } a)
                    a.Content = value;
                else
                    AddInnerAttributeText(DefinitionedAttribute.DeviceBlockName.ToString(), value, true, null);
            }
        }

        [ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override string SharedLibraryName { get { return Name; } set { Name = value; } }

        [ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override ItemType ObjectType { get { return ItemType.DeviceBlockItem; } }

        [ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override long SharedStartPointX {
            get {
                return this.StartX;
            }

            set {
                if (!this.IsReadOnly) {
                    this.StartX = value;
                }
            }
        }

        [ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override long SharedStartPointY {
            get {
                return this.StartY;
            }

            set {
                if (!this.IsReadOnly) {
                    this.StartY = value;
                }
            }
        }

        [ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override long SharedEndPointX {
            get {
                return this.EndX;
            }

            set {
                if (!this.IsReadOnly) {
                    this.EndX = value;
                }
            }
        }

        [ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override long SharedEndPointY {
            get {
                return this.EndY;
            }

            set {
                if (!this.IsReadOnly) {
                    this.EndY = value;
                }
            }
        }

        [ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override DataDictionary SharedInnerObjects {
            get { if (InnerObjects == null) InnerObjects = new DataDictionary(); return InnerObjects; }
            set { InnerObjects = value; }
        }

        [ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override IEnumerable<PointL> NetPoints {
            get {
                if (Renrano.Utility.Debug.Setting.OptimizeNetLogic1)
                    return this.InnerObjects.AllPinPointIDs.Select(GetPinPoint);
                else
                    return this.InnerObjects.AllPinPointIDs.Select(GetPinPoint).ToList().AsReadOnly();
            }
        }

        [ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override IEnumerable<Utility.Pair<PointL, string, AbstractData>> NetPointsAndNatNames {
            get {
                foreach (var data in InnerObjects.Objects)
                    foreach (var pair in data.NetPointsAndNatNames)
                        yield return pair;
            }
        }

        [ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override string SharedReference {
            get => this.Reference;
            set => this.Reference = value;
        }

        [ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override int SharedReferenceID {
            get {
                return this.SharedInnerObjects.GetAttributeTextId(DefinitionedAttribute.DeviceBlockName.ToString());
            }
        }

        [ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override FilledType SharedFilledType {
            get { return FilledType.Fill; } set { }
        }

        [ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override LineType SharedLineType {
            get { return LineType.Solid; } set { }
        }

        [ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override uint SharedFilledColor {
            get { return 0xc8f6a6; } set { }
        }

        [ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override uint SharedLineColor {
            get { return 0x800000; } set { }
        }

        public override AbstractData Clone(bool refreshID)
        {
            return new DeviceBlock(refreshID ? IDManager.Instance.GetUniqueID() : this.ID, this.SharedLibraryName, this.SharedStartPointX, this.SharedStartPointY, this.SharedEndPointX, this.SharedEndPointY)
            {
                SharedInnerObjects = this.SharedInnerObjects.Clone(refreshID),
                DeviceID = this.DeviceID
            };
        }

        public void Add(AbstractData obj) {
            this.SharedInnerObjects.Add(obj);
        }

        public void Remove(int id) {
            this.SharedInnerObjects.Remove(id);
        }

        public void Add(AbstractData obj, History history) {
            this.SharedInnerObjects.Add(obj, history);
        }

        public void Remove(int id, History history) {
            this.SharedInnerObjects.Remove(id, history);
        }

        [ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public IEnumerable<int> Keys => SharedInnerObjects.Keys;

        [ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public AbstractData this[int Index] => SharedInnerObjects[Index];

        public bool ContainsKey(int id) => SharedInnerObjects.ContainsKey(id);

        public static DeviceBlock CreateDeviceBlock(DataDictionary dic, string path, string reference, PointL logicPoint) {
            var target = dic.BelongDataCore;
            var size = target.SchematicEnvironment.GridStep;
            var x = logicPoint.X;
            var y = logicPoint.Y;
            var len = size;
            var list = new List<string>();
            var list2 = new List<AbstractData>();
            foreach (var item in dic.PortPinIDs) {
                var obj = dic[item];
                if (!string.IsNullOrEmpty(obj.SharedPinName) && !list.Contains(obj.SharedPinName)) {
                    y -= len;
                    var devicePort = new DevicePort(x, y, obj.SharedPortIOType, target.GetUniqeNetName(null));
                    var origin = devicePort.CenterPoint();
                    foreach (var item2 in DevicePort.GetDevicePortShapes(target, obj.SharedPinName, devicePort.SharedPortIOType)) {
                        item2.Move(x, y);
                        item2.Mirror(origin);
                        devicePort.SharedInnerObjects.Add(item2);
                    }
                    list2.Add(devicePort);
                    list.Add(obj.SharedPinName);
                }
            }
            y -= len;
            var deviceBlock = new DeviceBlock(path, logicPoint.X, logicPoint.Y, logicPoint.X + target.SchematicEnvironment.GridStep * 5L, y);
            foreach (var item3 in list2) {
                deviceBlock.SharedInnerObjects.Add(item3);
            }
            var modeSetting = target.SchematicEnvironment.GetModeSetting(ItemType.AttributeItem);
            var value = new AttributeText(DefinitionedAttribute.Reference.ToString(), reference, modeSetting.SharedFont, modeSetting.SharedFontSize, target.SchematicEnvironment.Colors.LibraryTextColor, bold: false, italic: false, underline: false, strikeout: false, visible: true, logicPoint.X, logicPoint.Y, 0L, Align.LeftBottom);
            deviceBlock.InnerObjects.Add(value);
            return deviceBlock;
        }

        [ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public string SheetName {
            get => Name;
            set => Name = value;
        }

        int ILibraryReference.LibID => ID;

        string ILibraryReference.LibReference { get => Reference; set => Reference = value; }

        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender) {
            switch (propertyName) {

                // position change.
                case "StartX":
                case "StartY":
                case "EndX":
                case "EndY":
                    OnVisualPositionChanged();
                    OnVisualDrawingChanged();
                    break;

                // color, shape,etc..
                case "innerObjectsField":
                case "InnerObjects":
                case "SheetName":
                case "DeviceID":
                    OnVisualDrawingChanged();
                    break;
            }
            base.OnAfterPropertyChanged(propertyName, sender);
        }

        public override PointL CenterPoint() => new PointL(this.StartX + ((this.EndX - this.StartX) >> 1), this.StartY + ((this.EndY - this.StartY) >> 1));

        public override void Move(long moveX, long moveY) {
            CachedMove(moveX, moveY); // "this" is pre-caching.
            startXField += moveX;
            startYField += moveY;
            endXField += moveX;
            endYField += moveY;
            if (InnerObjects != null)
                foreach (var innerObject in InnerObjects.Objects)
                    innerObject.Move(moveX, moveY);
        }

        public override void Rotate(PointL origin, bool autofit) {
            if (autofit)
                Rotate_autofit(origin);
            else
                Rotate_noFit(origin);
        }

        public override void Rotate(PointL origin) => Rotate_autofit(origin);

        public override void Mirror(PointL origin) => Mirror_Autofit(origin);

        public override void MirrorVertical(PointL origin) => MirrorVertical_Autofit(origin);

        public override void Mirror(PointL origin, bool autofit) {
            if (autofit)
                Mirror_Autofit(origin);
            else
                Mirror_noFit(origin);
        }

        public override void MirrorVertical(PointL origin, bool autofit) {
            if (autofit)
                MirrorVertical_Autofit(origin);
            else
                MirrorVertical_noFit(origin);
        }

        internal override IEnumerable<AbstractData> GetSidePins(SidePinFlags shape) {
            var area = this.GetArea(AreaStates.ShapeExcludeAttribute);
            var area_margin = area.ToMargin(100L);
            foreach (var port in SharedInnerObjects.GetObjects<DevicePort>()) {
                if (!port.SharedVisible)
                    continue;
                var pin = port.InnerObjects.GetObjects<PinPoint>().FirstOrDefault();
                if (pin is null)
                    continue;
                switch (shape) {
                    case SidePinFlags.LeftSidePinExists:
                        if (pin.PointX == area.Left) {
                            if (pin.PointY.ValidateRange(area_margin.Top, area_margin.Bottom))
                                yield return port;
                        } else if (pin.PointX < area.Left)
                            yield return port;
                        break;
                    case SidePinFlags.TopSidePinExists:
                        if (pin.PointY == area.Bottom) {
                            if (pin.PointX.ValidateRange(area_margin.Left, area_margin.Right))
                                yield return port;
                        } else if (pin.PointY > area.Bottom)
                            yield return port;
                        break;
                    case SidePinFlags.RightSidePinExists:
                        if (pin.PointX == area.Right) {
                            if (pin.PointY.ValidateRange(area_margin.Top, area_margin.Bottom))
                                yield return port;
                        } else if (pin.PointX > area.Right)
                            yield return port;
                        break;
                    case SidePinFlags.BottomSidePinExists:
                        if (pin.PointY == area.Top) {
                            if (pin.PointX.ValidateRange(area_margin.Left, area_margin.Right))
                                yield return port;
                        } else if (pin.PointY < area.Top)
                            yield return port;
                        break;
                    default:
                        throw new Renrano.Utility.InvalidOperationException("unknown SymbolShape");
                }
            }
            yield break;
        }

        public void ReSize(RectangleL duRect) {
            this.StartX = duRect.Left;
            this.StartY = duRect.Top;
            this.EndX = duRect.Right;
            this.EndY = duRect.Bottom;
        }

        protected override void RecalcArea() {
            base.RecalcArea();
            if (this.InnerObjects is null)
                return;
            var left = this.StartX >= this.EndX ? this.EndX : this.StartX;
            var right = this.StartX >= this.EndX ? this.StartX : this.EndX;
            var top = this.StartY < this.EndY ? this.StartY : this.EndY;
            var bottom = this.StartY < this.EndY ? this.EndY : this.StartY;
            var area1 = new RectangleLClass(left, top, right - left, bottom - top);

            var item = new MaximalAreaBuilder();
            item.AddArea(area1);
            item.AddArea(this.InnerObjects.GetArea(AbstractData.AreaStates.Shape));

            var area2 = item.BuildClass();
            this._cachedGetArea_Coordinate = area2;
            this._cachedGetArea_Shape = area2;

            this._cachedGetArea_Coordinate_ExcludeAttribute = area1;
            this._cachedGetArea_Shape_ExcludeAttribute = area1;
        }


        private void Rotate_autofit(PointL origin) {
            base.CachedRotate(origin);
            AbstractData.RotateObject(this, origin, AbstractData.EditTargets.StartPoint, AbstractData.EditTargets.EndPoint);

            if (this.InnerObjects is null) return;
            foreach (var data in this.InnerObjects.Objects)
                if (!ReferenceEquals(data.ObjectType, ItemType.AttributeItem))
                    data.Rotate(origin);
            this.AutoFitOfAttributeText(true);
        }

        private void Rotate_noFit(PointL origin) {
            base.CachedRotate(origin);
            AbstractData.RotateObject(this, origin, AbstractData.EditTargets.StartPoint, AbstractData.EditTargets.EndPoint);

            if (this.InnerObjects is null) return;
            foreach (var data in this.InnerObjects.Objects)
                data.Rotate(origin);
        }

        private void Mirror_Autofit(PointL origin) {
            base.CachedMirror(origin);
            AbstractData.MirrorObject(this, origin, new[] { AbstractData.EditTargets.StartPoint, AbstractData.EditTargets.EndPoint }, false);

            if (this.InnerObjects is null) return;
            foreach (var data in this.InnerObjects.Objects)
                if (!ReferenceEquals(data.ObjectType, ItemType.AttributeItem))
                    data.Mirror(origin);
            this.AutoFitOfAttributeText(true);
        }

        private void MirrorVertical_Autofit(PointL origin) {
            base.CachedMirror(origin);
            AbstractData.MirrorObject(this, origin, new[] { AbstractData.EditTargets.StartPoint, AbstractData.EditTargets.EndPoint }, true);

            if (this.InnerObjects is null) return;
            foreach (var data in this.InnerObjects.Objects)
                if (!ReferenceEquals(data.ObjectType, ItemType.AttributeItem))
                    data.MirrorVertical(origin);
            this.AutoFitOfAttributeText(true);
        }

        private void Mirror_noFit(PointL origin) {
            base.CachedMirror(origin);
            AbstractData.MirrorObject(this, origin, new[] { AbstractData.EditTargets.StartPoint, AbstractData.EditTargets.EndPoint }, false);

            if (this.InnerObjects is null) return;
            foreach (var data in this.InnerObjects.Objects) {
                data.Mirror(origin);
            }
        }

        private void MirrorVertical_noFit(PointL origin) {
            base.CachedMirror(origin);
            AbstractData.MirrorObject(this, origin, new[] { AbstractData.EditTargets.StartPoint, AbstractData.EditTargets.EndPoint }, true);

            if (this.InnerObjects is null) return;
            foreach (var data in this.InnerObjects.Objects)
                data.MirrorVertical(origin);
        }

        private PointL GetPinPoint(int index) => this[index].CenterPoint();

        public DeviceBlock() {
        }

        /// <remarks/>
        [ProtoMember(1)]
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        [System.Runtime.Serialization.DataMember]
        public virtual DataDictionary InnerObjects {
            get {
                if ((this.innerObjectsField == null)) {
                    this.innerObjectsField = new DataDictionary();
                    this.OnAfterPropertyChanged("innerObjectsField", this);
                }
                return this.innerObjectsField;
            }
            set {
                if ((this.innerObjectsField == null) || (this.innerObjectsField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("InnerObjects", this);
                    this.innerObjectsField = value;
                    this.OnAfterPropertyChanged("InnerObjects", this);
                }
            }
        }

        /// <remarks/>
        [ProtoMember(2)]
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        [System.Runtime.Serialization.DataMember]
        public virtual long StartX {
            get {
                return this.startXField;
            }
            set {
                if ((this.startXField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("StartX", this);
                    this.startXField = value;
                    this.OnAfterPropertyChanged("StartX", this);
                }
            }
        }

        /// <remarks/>
        [ProtoMember(3)]
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        [System.Runtime.Serialization.DataMember]
        public virtual long StartY {
            get {
                return this.startYField;
            }
            set {
                if ((this.startYField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("StartY", this);
                    this.startYField = value;
                    this.OnAfterPropertyChanged("StartY", this);
                }
            }
        }

        /// <remarks/>
        [ProtoMember(4)]
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        [System.Runtime.Serialization.DataMember]
        public virtual long EndX {
            get {
                return this.endXField;
            }
            set {
                if ((this.endXField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("EndX", this);
                    this.endXField = value;
                    this.OnAfterPropertyChanged("EndX", this);
                }
            }
        }

        /// <remarks/>
        [ProtoMember(5)]
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        [System.Runtime.Serialization.DataMember]
        public virtual long EndY {
            get {
                return this.endYField;
            }
            set {
                if ((this.endYField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("EndY", this);
                    this.endYField = value;
                    this.OnAfterPropertyChanged("EndY", this);
                }
            }
        }

        /// <remarks/>
        [ProtoMember(6)]
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        [System.Runtime.Serialization.DataMember]
        public virtual string DeviceID {
            get {
                return this.deviceIDField;
            }
            set {
                if ((this.deviceIDField == null) || (this.deviceIDField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("DeviceID", this);
                    this.deviceIDField = value;
                    this.OnAfterPropertyChanged("DeviceID", this);
                }
            }
        }
    }
}
