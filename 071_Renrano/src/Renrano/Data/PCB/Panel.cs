namespace Renrano.Data.PCB {
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using Renrano.Utility;
    using Renrano.Utility.Collection;
    using Renrano.Type;
    using System.Collections.ObjectModel;
    using Renrano.Utility.Extension;
    using Renrano.Utility.Builder;
    using Utf8Json;
    using Renrano.Utility.Identifier;
    using ProtoBuf;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "Panel", Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.zaldarel.com/2011/pcb", IsNullable = true)]
    [ProtoContract]
    public class Panel : AbstractData, Renrano.Utility.Collection.IGetArea {
        private string projectPathField;

        private string coreProjectPathField;

        private string pCBPathField;

        private long pointXField;

        private long pointYField;

        private long angleField;

        private bool isMirrorField;

        [System.Runtime.Serialization.DataMember]
        public string ProjectPath {
            get {
                return this.projectPathField;
            }
            set {
                if ((this.projectPathField == null)) {
                    OnBeforePropertyChanged("ProjectPath", this);
                    this.projectPathField = value;
                    OnAfterPropertyChanged("ProjectPath", this);
                }
                else {
                    if ((this.projectPathField.Equals(value) != true)) {
                        OnBeforePropertyChanged("ProjectPath", this);
                        this.projectPathField = value;
                        OnAfterPropertyChanged("ProjectPath", this);
                    }
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public string CoreProjectPath {
            get {
                return this.coreProjectPathField;
            }
            set {
                if ((this.coreProjectPathField == null)) {
                    OnBeforePropertyChanged("CoreProjectPath", this);
                    this.coreProjectPathField = value;
                    OnAfterPropertyChanged("CoreProjectPath", this);
                }
                else {
                    if ((this.coreProjectPathField.Equals(value) != true)) {
                        OnBeforePropertyChanged("CoreProjectPath", this);
                        this.coreProjectPathField = value;
                        OnAfterPropertyChanged("CoreProjectPath", this);
                    }
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public string PCBPath {
            get {
                return this.pCBPathField;
            }
            set {
                if ((this.pCBPathField == null)) {
                    OnBeforePropertyChanged("PCBPath", this);
                    this.pCBPathField = value;
                    OnAfterPropertyChanged("PCBPath", this);
                }
                else {
                    if ((this.pCBPathField.Equals(value) != true)) {
                        OnBeforePropertyChanged("PCBPath", this);
                        this.pCBPathField = value;
                        OnAfterPropertyChanged("PCBPath", this);
                    }
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public long PointX {
            get {
                return this.pointXField;
            }
            set {
                if ((this.pointXField.Equals(value) != true)) {
                    OnBeforePropertyChanged("PointX", this);
                    this.pointXField = value;
                    OnAfterPropertyChanged("PointX", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public long PointY {
            get {
                return this.pointYField;
            }
            set {
                if ((this.pointYField.Equals(value) != true)) {
                    OnBeforePropertyChanged("PointY", this);
                    this.pointYField = value;
                    OnAfterPropertyChanged("PointY", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public long Angle {
            get {
                return this.angleField;
            }
            set {
                if ((this.angleField.Equals(value) != true)) {
                    OnBeforePropertyChanged("Angle", this);
                    this.angleField = value;
                    OnAfterPropertyChanged("Angle", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public bool IsMirror {
            get {
                return this.isMirrorField;
            }
            set {
                if ((this.isMirrorField.Equals(value) != true)) {
                    OnBeforePropertyChanged("IsMirror", this);
                    this.isMirrorField = value;
                    OnAfterPropertyChanged("IsMirror", this);
                }
            }
        }

        public Panel(string coreProjectPath, string projectPath, string pcbPath, long x, long y, long angle, bool isMirror) {
            this.ProjectPath = projectPath;
            this.CoreProjectPath = coreProjectPath;
            this.PCBPath = pcbPath;
            this.PointX = x;
            this.PointY = y;
            this.Angle = angle;
            this.IsMirror = isMirror;
        }

        public Panel(int id, string coreProjectPath, string projectPath, string pcbPath, long x, long y, long angle, bool isMirror)
        : base(id) {
            this.ProjectPath = projectPath;
            this.CoreProjectPath = coreProjectPath;
            this.PCBPath = pcbPath;
            this.PointX = x;
            this.PointY = y;
            this.Angle = angle;
            this.IsMirror = isMirror;
        }

        public Panel() {
            //Do Nothing
        }

        ~Panel() {
            Dispose();
        }

        private nint _cachedHBitmap = IntPtr.Zero;
        private nint _cachedHBitmapGray = IntPtr.Zero;
        private nint _cachedHBitmapMono = IntPtr.Zero;

        [IgnoreDataMember]
        [XmlIgnore]
        [ProtoIgnore]
        public override PCBObjectDRAreaType DRAreaType {
            get {
                return PCBObjectDRAreaType.None;
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        [ProtoIgnore]
        public DateTime ModifiedAt => (BelongDataCore as IPanelDataCoreInfo).GetPanelModifiedAt(ProjectPath, PCBPath);

        [IgnoreDataMember]
        [XmlIgnore]
        [ProtoIgnore]
        public string ViewName => (BelongDataCore as IPanelDataCoreInfo).GetPanelViewName(ProjectPath, PCBPath);

        [IgnoreDataMember]
        [XmlIgnore]
        [ProtoIgnore]
        public override string SharedLayerType {
            get {
                return "Panel";
            }
            set {
                return;
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        [ProtoIgnore]
        public override PCBItemType.BitType ItemTypeBit {
            get {
                return PCBItemType.BitType.Panel;
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        [ProtoIgnore]
        public override PCBItemType ItemType {
            get {
                return PCBItemType.Panel;
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        [ProtoIgnore]
        public override ItemHandleType CanHandleTypes {
            get {
                return ItemHandleType.Move | ItemHandleType.PanelSelectable;
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        [ProtoIgnore]
        public override long SharedPointX {
            get {
                return PointX;
            }
            set {
                PointX = value;
            }
        }
        [IgnoreDataMember]
        [XmlIgnore]
        [ProtoIgnore]
        public override long SharedPointY {
            get {
                return PointY;
            }
            set {
                PointY = value;
            }
        }
        [IgnoreDataMember]
        [XmlIgnore]
        [ProtoIgnore]
        public override long SharedAngle {
            get {
                return Angle;
            }
            set {
                Angle = Renrano.Utility.Math.Instance.NormalizeAngle(value);
            }
        }
        [IgnoreDataMember]
        [XmlIgnore]
        [ProtoIgnore]
        public override bool SharedMirror {
            get {
                return IsMirror;
            }
            set {
                IsMirror = value;
            }
        }

        public override AbstractData Clone(bool refreshID) {
            var d = new Panel(refreshID ? IDManagerPCB.Instance.GetUniqueID() : ID, CoreProjectPath, ProjectPath, PCBPath, PointX, PointY, Angle, IsMirror) {
                BelongDataCore = BelongDataCore,
            };
            return d;
        }

        public override Vectors GetClearanceVectors(int layer, long clearance) {
            return new Vectors();
        }

        public static Vectors GetClearanceVectors(long startX, long startY, long endX, long endY, long thickness, long clearance) {
            return new Vectors();
        }

        public override void Dispose() {
            base.Dispose();
        }

        public IPCBDataCoreInfo GetObjectsInPanel(bool optimizeLayer = true, bool concernAngleMirror = true) {
            if(BelongDataCore is IPanelDataCoreInfo c) {
                if(concernAngleMirror) return c.GetObjectsInPanel(ProjectPath, PCBPath, Angle, IsMirror, optimizeLayer);
                else return c.GetObjectsInPanel(ProjectPath, PCBPath, 0, false, optimizeLayer);
            }
            else {
                return null;
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        [ProtoIgnore]
        public override bool SharedVisible {
            get {
                if(BelongDataCore != null && BelongDataCore.Environment != null) {
                    var layerset = BelongDataCore.Environment.LayerSetting;
                    var core = GetObjectsInPanel();
                    foreach(var layerno in core.DataManager.Objects.LayerObjects.Keys) {
                        var pLayer = layerset.GetPhysicalLayer(layerno);
                        if(pLayer == null) continue;
                        if(!pLayer.IsVisible) continue;
                        foreach(var layertype in core.DataManager.Objects.LayerObjects[layerno].Keys) {
                            if(pLayer.SharedNo.Equals(-1)) continue;
                            var layer = layerset.GetLayer(layerno, layertype);
                            if(layer == null || layer.SharedIsVisible == false) continue;
                            if(layer is ElectricLayer) {
                                var el = layer as ElectricLayer;
                                if(el.IsVisiblePadStack && core.DataManager.Objects.PadStackIDs.Count() > 0) {
                                    return true;
                                }
                                else if(el.IsVisibleCopper && core.DataManager.Objects.LayerObjects[layerno][layertype].Count > core.DataManager.Objects.PadStackIDs.Count()) {
                                    return true;
                                }
                            }
                            else {
                                return true;
                            }
                        }
                    }
                    return false;
                }
                return base.SharedVisible;
            }
            set {
                base.SharedVisible = value;
            }
        }

        public override PointL CenterPoint() {
            return new PointL(PointX, PointY);
        }

        public override PointLClass CenterPointClass() {
            return new PointLClass(PointX, PointY);
        }

        public override RectangleLClass GetArea(AreaStates state) {
            var core = GetObjectsInPanel();
            if(core == null) return new RectangleLClass();
            return new RectangleLClass(GetBoardArea(core).ToMove(new PointL(pointXField, pointYField)));
        }
        private static RectangleL GetBoardArea(IPCBDataCoreInfo core) {
            if(core.DataManager.Objects.LayerObjects.ContainsKey(0) && core.DataManager.Objects.LayerObjects[0].ContainsKey("Board")) {
                MaximalAreaBuilder builder = new MaximalAreaBuilder();
                foreach(AbstractData data in core.DataManager.Objects.LayerObjects[0]["Board"]) {
                    builder.AddArea(data.GetArea(AreaStates.Coordinate));
                }
                var result = builder.Build();
                return result;
            }
            else {
                return (RectangleL)core.DataManager.DataDictionary.GetArea(AreaStates.Coordinate);
            }
        }

        RectangleLClass IGetArea.GetArea() {
            var core = GetObjectsInPanel();
            if (core == null) return new RectangleLClass();
            RectangleL area = core.DataManager.DataDictionary.GetArea();
            var builder = new MaximalAreaBuilder();
            RectangleL rectangleL = area.ToMove(new PointL(pointXField, pointYField));
            builder.AddPoint(new PointL(rectangleL.Left, rectangleL.Top));
            builder.AddPoint(new PointL(rectangleL.Right, rectangleL.Bottom));
            return builder.BuildClass();
        }

        public RectangleL GetVisibleArea(IEnumerable<LayerSet> layerSets, bool visible_reference) {
            var core = GetObjectsInPanel();
            if(core == null) return new();
            MaximalAreaBuilder builder = new MaximalAreaBuilder();
            var objectsll = core.DataManager.Objects.LayerObjects;
            var visibleReference = visible_reference;
            foreach(LayerSet set in layerSets) {
                var dic = objectsll.At(set.LayerNo).At(set.LayerType);
                if(dic == null) continue;
                foreach(AbstractData objectData in dic) {
                    if(objectData == null) continue;
                    if(!objectData.SharedVisible) continue;
                    if(!visibleReference && objectData.SharedAttribute == DefinitionedAttribute.Reference.ToString()) continue;
                    builder.AddArea(objectData.GetArea());
                }
            }
            var subArea = builder.Build(); 
            // Panelの領域を現在の領域に移動させる
            builder = new MaximalAreaBuilder();
            RectangleL rectangleL = subArea.ToMove(new PointL(pointXField, pointYField));
            builder.AddPoint(new PointL(rectangleL.Left, rectangleL.Top));
            builder.AddPoint(new PointL(rectangleL.Right, rectangleL.Bottom));
            return builder.Build();
        }

        /// <summary>
        /// パネルを移動
        /// </summary>
        /// <param name="moveX">X移動量</param>
        /// <param name="moveY">Y移動量</param>
        public override void Move(long moveX, long moveY) {
            CachedMove(moveX, moveY);
            pointXField += moveX;
            pointYField += moveY;
        }

        /// <summary>
        /// パネルを指定の原点で回転
        /// </summary>
        /// <param name="origin">回転原点</param>
        /// <param name="excludeInnerObjects">内部オブジェクトの回転を省略するかどうか、Panelにおいては常に無視</param>
        public override void Rotate(PointL origin, bool excludeInnerObjects = false) {
            CachedRotate(origin);

            RotateObject(this, origin, EditTargets.Point, EditTargets.Angle);
        }

        /// <summary>
        /// パネルを指定の原点で指定の角度だけ回転
        /// </summary>
        /// <param name="origin">回転原点</param>
        /// <param name="angle">回転角度</param>
        /// <param name="excludeInnerObjects">内部オブジェクトの回転を省略するかどうか、Panelにおいては常に無視</param>
        public override void Rotate(PointL origin, long angle, bool excludeInnerObjects = false) {
            CachedRotate(origin, angle);

            RotateObject(this, origin, new[] { EditTargets.Point, EditTargets.Angle }, angle);
        }

        /// <summary>
        /// パネルを基準点で反転
        /// </summary>
        /// <param name="origin">反転原点</param>
        /// <param name="excludeInnerObjects">内部オブジェクトの反転を省略するかどうか、Panelにおいては常に無視</param>
        /// <param name="dontMirrorInnerLayers">内包しているものも反転するかどうか、Panelにおいては常に無視</param>
        public override void Mirror(PointL origin, bool excludeInnerObjects = false, bool dontMirrorInnerLayers = false) {
            CachedMirror(origin);
            IsMirror = !IsMirror;

            MirrorObject(this, origin, new[] { EditTargets.Point }, false);
        }

        /// <summary>
        /// パネルを垂直方向に反転
        /// </summary>
        /// <param name="origin">反転原点</param>
        /// <param name="excludeInnerObjects">内部オブジェクトの反転を省略するかどうか</param>
        public override void MirrorVertical(PointL origin, bool excludeInnerObjects = false) {
            _doRecalcArea = true;
            PointY = 2 * origin.Y - PointY;
            IsMirror = !IsMirror;
            if(SharedMirror) {
                SharedAngle = SharedAngle - 180000000000;
            }
            else {
                SharedAngle = SharedAngle + 180000000000;
            }
        }
        /// <summary>
        /// プロジェクト名、ボード名などから、キーを出力する
        /// </summary>
        /// <param name="projectPath">プロジェクト名</param>
        /// <param name="pcbID">ボード名</param>
        public static string ToPanelKey(string projectPath, string pcbID) => $"{projectPath}\\{pcbID}";
        /// <summary>
        /// キーを出力する
        /// </summary>
        public string GetPanelKey() => ToPanelKey(ProjectPath, PCBPath);

        public override void Draw(IPCBDrawEngine engine, int layer, DrawState state) {
            engine.DrawPanel(this, state);
        }

        /// <summary>
        /// パネルの角を返す
        /// </summary>
        /// <param name="offset">オフセット</param>
        public IList<PointL> GetPriciseArea(long offset = 0L) {
            if(offset == 0L) {
                switch(angleField) {
                    case 0:
                    case 90000000000:
                    case 180000000000:
                    case 270000000000:
                        return GetArea().GetOutlines();
                }
            }
            var core = GetObjectsInPanel(true, false);
            List<PointL> result = new List<PointL>();
            var area = core == null ? new RectangleLClass() : new RectangleLClass(GetBoardArea(core).ToMove(new PointL(pointXField, pointYField)));
            if(offset != 0L) {
                area = area.ToMargin(-offset);
            }
            var left = 0L;
            var right = 0L;
            var top = 0L;
            var bottom = 0L;
            var origin = CenterPoint();
            var angle = SharedAngle;
            left = area.Left;
            right = area.Right;
            top = area.Top;
            bottom = area.Bottom;

            result.Add(new PointL(left, bottom).ToMoveRotateMirrord(origin, 0, 0, angle, false));
            result.Add(new PointL(right, bottom).ToMoveRotateMirrord(origin, 0, 0, angle, false));
            result.Add(new PointL(right, top).ToMoveRotateMirrord(origin, 0, 0, angle, false));
            result.Add(new PointL(left, top).ToMoveRotateMirrord(origin, 0, 0, angle, false));
            return result;
        }

        public class PanelInfo {
            public PanelInfo(string projectName, string pcbName, string viewName, DateTime modifiedAt, IPCBDataCoreInfo core) {
                this.ProjectName = projectName;
                this.PCBName = pcbName;
                this.ViewName = viewName;
                this.ModifiedAt = modifiedAt;
                this.Core = core;
            }

            public string ProjectName { get; set; }
            public string PCBName { get; set; }
            public string ViewName { get; set; }
            public DateTime ModifiedAt { get; set; }

            public IPCBDataCoreInfo Core { get; set; }
        }
    }
}
