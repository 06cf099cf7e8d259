using System.Drawing;
using System;
using System.ComponentModel;
using System.Diagnostics;
using Renrano.Utility.Extension;
using static Renrano.Utility.Math;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Builder;
using Renrano.Utility.Calc;
using Renrano.Utility.Debug;
using Renrano.Type;
using Settings = Renrano.Utility.Debug.Setting;
using System.Xml.Serialization;
using System.Collections.Generic;
using ProtoBuf;
using System.Runtime.Serialization;
using System.Collections;
using Renrano.Data.Interface;
using AlignType = Renrano.Type.Align;
using Renrano.Data;
using System.CodeDom.Compiler;
using Renrano.Data.Web;
using Renrano.Utility.Converter;
using Align = Renrano.Type.Align;
using Math = System.Math;
using InvalidOperationException = System.InvalidOperationException;

namespace Renrano.Data {
    /// <remarks/>
    [Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.pcbdesigner.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.pcbdesigner.example/2011", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name = "PCBImage", Namespace = "http://schemas.pcbdesigner.example/2011")]
    [ProtoContract()]
    [GeneratedCode("xsd2code.run", "1.0.0.0")]
    [DesignerCategory("code")]
    public class PCBImage : AbstractData, IPcbImageDrawParameter {

        private PcbImageSnapImage useSnapImageField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string pcbImageNameField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string pcbViewDirectionField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private PcbImageKey imageKeyField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private PcbExportLayerSetting exportLayersField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private long pointXField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private long pointYField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private Scale scaleField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private BoardSize boardSizeField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private PcbImageSideViewFilter sideViewFilterField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private PcbSheetID targetPcbSheetField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private long sideViewDrawingMinHeightTopField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private long sideViewDrawingMinHeightBottomField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private ReferenceCollection sideViewDrawingForceDrawingReferenceField;

        public RectangleLClass GetBoardSize() {
            double ratio=Scale.GetScaleRatio();

            switch(PcbViewDirectionType) {
                case ViewDirection.Top:
                case ViewDirection.Bottom: {
                        long wid=(long)(BoardSize.Width*ratio);
                        long dep=(long)(BoardSize.Depth*ratio);

                        return (RectangleLClass)new RectangleL(0L, 0L, Math.Min(wid, 400000000000L), Math.Min(dep, 400000000000L));
                    }
                case ViewDirection.Front:
                case ViewDirection.Back: {
                        long wid=(long)(BoardSize.Width*ratio);
                        long hei=(long)(BoardSize.Height*ratio);

                        return (RectangleLClass)new RectangleL(0L, 0L, Math.Min(wid, 400000000000L), Math.Min(hei, 400000000000L));
                    }
                case ViewDirection.Left:
                case ViewDirection.Right:
                default: {
                        long dep=(long)(BoardSize.Depth*ratio);
                        long hei=(long)(BoardSize.Height*ratio);

                        return (RectangleLClass)new RectangleL(0L, 0L, Math.Min(hei, 400000000000L), Math.Min(dep, 400000000000L));
                    }
            }
        }

        public PointLClass GetPoint() {
            RectangleLClass size=GetBoardSize();

            switch(Align.ToAlignType().ToBitType()) {
                case AlignType.BitType.LeftTop:
                    return new PointLClass(PointX, PointY);
                case AlignType.BitType.LeftCenter:
                    return new PointLClass(PointX, PointY+size.Height/2);
                case AlignType.BitType.LeftBottom:
                    return new PointLClass(PointX, PointY+size.Height);
                case AlignType.BitType.MiddleTop:
                    return new PointLClass(PointX+size.Width/2, PointY);
                case AlignType.BitType.MiddleCenter:
                    return new PointLClass(PointX+size.Width/2, PointY+size.Height/2);
                case AlignType.BitType.MiddleBottom:
                    return new PointLClass(PointX+size.Width/2, PointY+size.Height);
                case AlignType.BitType.RightTop:
                    return new PointLClass(PointX+size.Width, PointY);
                case AlignType.BitType.RightCenter:
                    return new PointLClass(PointX+size.Width, PointY+size.Height/2);
                case AlignType.BitType.RightBottom:
                    return new PointLClass(PointX+size.Width, PointY+size.Height);
                default:
                    throw new InvalidOperationException("Invalid alignment type.");
            }
        }

        public PCBImage(int id, long point_x, long point_y) {
            InitializeDefaults();
            ID=id;
            PointX=point_x;
            PointY=point_y;
        }

        public PCBImage(long point_x, long point_y) {
            InitializeDefaults();
            PointX=point_x;
            PointY=point_y;
        }

        public PCBImage() {
        }

        private void InitializeDefaults() {
            BoardSize=new BoardSize(UnitConverterD.Mm2Du(10d), UnitConverterD.Mm2Du(10d), UnitConverterD.Mm2Du(10d));
            PcbViewDirection=ViewDirection.Top.ToString();
            Angle=0L;
            Align=AlignType.MiddleCenter.ToString();
            TargetPcbSheet=new PcbSheetID() { ID="FirstPcb" };
            SideViewDrawingMinHeightTop=0L;
            SideViewDrawingMinHeightBottom=0L;
            SideViewDrawingForceDrawingReference=new ReferenceCollection() { IsReferenceHead=false, Items=new RaiseEventList<string>() };
        }

        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        public override ItemType ObjectType {
            get {
                return ItemType.PCBImage;
            }
        }

        /// <summary>
        /// Point on the board.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        public override long SharedPointX {
            get {
                return PointX;
            }
            set {
                if(IsReadOnly) return;

                PointX=value;
            }
        }

        /// <summary>
        /// Point on the board.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        public override long SharedPointY {
            get {
                return PointY;
            }
            set {
                if(IsReadOnly) return;

                PointY=value;
            }
        }

        /// <summary>
        /// Angle of the graph. Unit is 10 ^ (-9) degrees.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        public override long SharedAngle {
            get {
                return Angle;
            }
            set {
                Angle=Renrano.Utility.Math.Instance.NormalizeAngle(value);
            }
        }

        /// <summary>
        /// Width of the graph.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        public override long SharedWidth {
            get {
                return GetIntSharedWidth();
            }
            set {
                SetIntSharedWidth(value);
            }
        }

        /// <summary>
        /// Height of the graph.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        public override long SharedHeight {
            get {
                return GetIntSharedHeight();
            }
            set {
                SetIntSharedHeight(value);
            }
        }

        /// <summary>
        /// Ending point on the board.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        public override long SharedEndPointX {
            get {
                return PointX+GetIntSharedWidth()/2;
            }
            set {
                long change_size_val=value-SharedEndPointX;
                long new_size_val=Math.Max(GetIntSharedWidth()+change_size_val, 0);

                if(new_size_val==GetIntSharedWidth()) return;

                SetIntSharedWidth(new_size_val);

                PointX+=change_size_val/2;
            }
        }

        /// <summary>
        /// Ending point on the board.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        public override long SharedEndPointY {
            get {
                return PointY+GetIntSharedHeight()/2;
            }
            set {
                long change_size_val=value-SharedEndPointY;
                long new_size_val=Math.Max(GetIntSharedHeight()+change_size_val, 0);

                if(new_size_val==GetIntSharedHeight()) return;

                SetIntSharedHeight(new_size_val);

                PointY+=change_size_val/2;
            }
        }

        /// <summary>
        /// Starting point on the board.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        public override long SharedStartPointX {
            get {
                return PointX-GetIntSharedWidth()/2;
            }
            set {
                long change_size_val=SharedStartPointX-value;
                long new_size_val=Math.Max(GetIntSharedWidth()+change_size_val, 0);

                if(new_size_val==GetIntSharedWidth()) return;

                SetIntSharedWidth(new_size_val);

                PointX-=change_size_val/2;
            }
        }

        /// <summary>
        /// Starting point on the board.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        public override long SharedStartPointY {
            get {
                return PointY-GetIntSharedHeight()/2;
            }
            set {
                long change_size_val=SharedStartPointY-value;
                long new_size_val=Math.Max(GetIntSharedHeight()+change_size_val, 0);

                if(new_size_val==GetIntSharedHeight()) return;

                SetIntSharedHeight(new_size_val);

                PointY-=change_size_val/2;
            }
        }

        /// <summary>
        /// Alignment type of the graph. Select a method of aligning the graph based on its origin.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        public override Align SharedAlign {
            get {
                return AlignType.Dictionary[Align ?? AlignType.LeftBottom.ToString()];
            }
            set {
                Align=(value ?? AlignType.LeftBottom).ToString();
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        public PcbImageSnapImage UseSnapImage {
            get {
                return useSnapImageField;
            }
            set {
                useSnapImageField = value;
            }
        }
        

        /// <summary>
        /// ViewDirection.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        public ViewDirection PcbViewDirectionType {
            get {
                if(ViewDirection.TryParse(PcbViewDirection, out ViewDirection view_direction)) return view_direction;

                if(PcbViewDirection.IsEmpty()) return ViewDirection.Top;

                Settings.Break();

                return ViewDirection.Top;
            }
            set {
                PcbViewDirection=value.ToString();
            }
        }

        /// <summary>
        /// Angle of the graph. Unit is 10 ^ (-9) degrees.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        public virtual long Angle {
            get {
                return 0L;
            }
            set {
            }
        }

        /// <summary>
        /// Alignment type of the graph. Select a method of aligning the graph based on its origin.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        public virtual string Align {
            get {
                return AlignType.MiddleCenter.ToString();
            }
            set {
            }
        }

        /// <summary>
        /// Width on the board.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        public long Width {
            get {
                return BoardSize.Width;
            }
            set {
                BoardSize.Width=value;
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        public long Depth {
            get {
                return BoardSize.Depth;
            }
            set {
                BoardSize.Depth=value;
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        public long Height {
            get {
                return BoardSize.Height;
            }
            set {
                BoardSize.Height=value;
            }
        }


        public bool HasActivePcbImage {
            get {
                PcbImageSnapImage snap_img=UseSnapImage;

                if(snap_img==null) return false;
                if(ImageKey.PcbImageId.IsEmpty()) return false;
                if(TargetPcbSheet==null) return false;

                if(!UseSnapImage.IsActiveImage(this)) return false;

                return true;
            }
        }

        private long GetIntSharedWidth() {
            switch(PcbViewDirectionType) {
                case ViewDirection.Top:
                case ViewDirection.Bottom:
                    return BoardSize.Width;
                case ViewDirection.Left:
                case ViewDirection.Right:
                    return BoardSize.Height;
                default:
                    return BoardSize.Width;
            }
        }

        private long GetIntSharedHeight() {
            switch(PcbViewDirectionType) {
                case ViewDirection.Top:
                case ViewDirection.Bottom:
                    return BoardSize.Depth;
                case ViewDirection.Left:
                case ViewDirection.Right:
                    return BoardSize.Depth;
                default:
                    return BoardSize.Height;
            }
        }

        private void SetIntSharedWidth(long set_val) {
            switch(PcbViewDirectionType) {
                case ViewDirection.Top:
                case ViewDirection.Bottom:
                    BoardSize.Width=set_val;
                    break;
                case ViewDirection.Left:
                case ViewDirection.Right:
                    BoardSize.Height=set_val;
                    break;
                default:
                    BoardSize.Width=set_val;
                    break;
            }
        }

        private void SetIntSharedHeight(long set_val) {
            switch(PcbViewDirectionType) {
                case ViewDirection.Top:
                case ViewDirection.Bottom:
                    BoardSize.Depth=set_val;
                    break;
                case ViewDirection.Left:
                case ViewDirection.Right:
                    BoardSize.Depth=set_val;
                    break;
                default:
                    BoardSize.Height=set_val;
                    break;
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        public bool IsSideView {
            get {
                switch(PcbViewDirectionType) {
                    case ViewDirection.Top:
                    case ViewDirection.Bottom:
                        return false;
                    default:
                        return true;
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        public bool IsLeftOrRightView {
            get {
                switch(PcbViewDirectionType) {
                    case ViewDirection.Left:
                    case ViewDirection.Right:
                        return true;
                    default:
                        return false;
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        public bool Is2DView {
            get {
                switch(PcbViewDirectionType) {
                    case ViewDirection.Top:
                    case ViewDirection.Bottom:
                        return true;
                    default:
                        return false;
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        public bool IsFrontOrBackView {
            get {
                switch(PcbViewDirectionType) {
                    case ViewDirection.Front:
                    case ViewDirection.Back:
                        return true;
                    default:
                        return false;
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        public bool IsEnableWidth {
            get {
                return !IsLeftOrRightView;
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        public bool IsEnableDepth {
            get {
                return !IsFrontOrBackView;
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        public bool IsEnableHeight {
            get {
                return !Is2DView;
            }
        }

        public override AbstractData Clone(bool refresh_id) {
            return new PCBImage(refresh_id ? Utility.Identifier.IDManager.Instance.GetUniqueID() : ID, PointX, PointY) {
                PcbImageName=PcbImageName,
                PcbViewDirection=PcbViewDirection,
                ImageKey=new PcbImageKey(ImageKey),
                ExportLayers=new PcbExportLayerSetting(ExportLayers),
                Angle=Angle,
                Align=Align,
                Scale=new Scale(Scale),
                BoardSize=new BoardSize(this.BoardSize),
                SideViewFilter=new PcbImageSideViewFilter(SideViewFilter),
                TargetPcbSheet=new PcbSheetID(TargetPcbSheet),
                SideViewDrawingMinHeightTop=SideViewDrawingMinHeightTop,
                SideViewDrawingMinHeightBottom=SideViewDrawingMinHeightBottom,
                SideViewDrawingForceDrawingReference=new ReferenceCollection(SideViewDrawingForceDrawingReference),
                UseSnapImage=UseSnapImage==null ? null : UseSnapImage.ClonePrototype(),
			};
        }

        public void CopyFrom(PCBImage other) {
            PointX =other.PointX;
            PointY =other.PointY;
            PcbViewDirection =other.PcbViewDirection;
            ImageKey=new PcbImageKey(other.ImageKey);
            ExportLayers=new PcbExportLayerSetting(other.ExportLayers);
            Angle =other.Angle;
            Align =other.Align;
            Scale=new Scale(other.Scale);
            BoardSize=new BoardSize(other.BoardSize);
            SideViewFilter=new PcbImageSideViewFilter(other.SideViewFilter);
            TargetPcbSheet=new PcbSheetID(other.TargetPcbSheet);
            PcbImageName =other.PcbImageName;
            SideViewDrawingMinHeightTop =other.SideViewDrawingMinHeightTop;
            SideViewDrawingMinHeightBottom =other.SideViewDrawingMinHeightBottom;
            SideViewDrawingForceDrawingReference=new ReferenceCollection(other.SideViewDrawingForceDrawingReference);
            UseSnapImage=other.UseSnapImage==null ? null: other.UseSnapImage.ClonePrototype();
        }

        public override void Dispose() {
            base.Dispose();

        }

        #region handling by the mouse

        [XmlIgnore]
        [IgnoreDataMember]
        public override ItemHandleType HandleType {
            get {
                if(BelongDataCore?.EditType.ToBitType()==Type.EditType.BitType.TabPlacementRead) return ItemHandleType.Parent;

                return base.HandleType;
            }
            set {
                base.HandleType=value;
            }
        }

        public override PointL GetHandlePoint(ItemHandleType target_type) {
            long x = 0L, y = 0L;
            List<PointL> points;

            switch(target_type) {
                case ItemHandleType.CenterPoint:
                    points = GetPoints();
                    x = points[0].X + (points[2].X - points[0].X) / 2;
                    y = points[0].Y + (points[2].Y - points[0].Y) / 2;
                    break;

                case ItemHandleType.CenterTop:
                    points = GetPoints();
                    x = points[3].X + (points[0].X - points[3].X) / 2;
                    y = points[3].Y + (points[0].Y - points[3].Y) / 2;
                    break;

                case ItemHandleType.CenterBottom:
                    points = GetPoints();
                    x = points[0].X + (points[1].X - points[0].X) / 2;
                    y = points[0].Y + (points[1].Y - points[0].Y) / 2;
                    break;

                case ItemHandleType.CenterLeft:
                    points = GetPoints();
                    x = points[1].X + (points[2].X - points[1].X) / 2;
                    y = points[1].Y + (points[2].Y - points[1].Y) / 2;
                    break;

                case ItemHandleType.CenterRight:
                    points = GetPoints();
                    x = points[2].X + (points[3].X - points[2].X) / 2;
                    y = points[2].Y + (points[3].Y - points[2].Y) / 2;

                    break;


                case ItemHandleType.LeftTop:
                    x = GetPoints()[0].X;
                    y = GetPoints()[0].Y;
                    break;

                case ItemHandleType.RightTop:
                    x = GetPoints()[3].X;
                    y = GetPoints()[3].Y;
                    break;

                case ItemHandleType.RightBottom:
                    x = GetPoints()[2].X;
                    y = GetPoints()[2].Y;
                    break;

                case ItemHandleType.LeftBottom:
                    x = GetPoints()[1].X;
                    y = GetPoints()[1].Y;
                    break;
            }

            return new PointL(x, y);
        }

        #endregion

        public PcbImageKey CreateImageKey(string pcb_id) {
            PcbImageKey result = new PcbImageKey() {
                PcbImageId=AbstractHeader.GenerateNewId(),
                RefPcbID=pcb_id,
            };

            result.SetParent(this);

            return result;
        }

        protected override void OnAfterPropertyChanged(string property_name, EntityBase sender) {
            foreach(var method in DispatchPropertyChangedInternal(property_name)) {
                switch(method) {
                    case PropertyDispatchKind.DispatchPropertyChangedVisualUpdate:
                        OnVisualPositionChanged();
                        OnVisualDrawingChanged();
                        break;

                    case PropertyDispatchKind.DispatchPropertyChangedBoardSizeSetParent:
                        boardSizeField.SetParent(this);
                        break;

                    case PropertyDispatchKind.DispatchPropertyChangedTargetSheet:
                        break;
                }
            }

            base.OnAfterPropertyChanged(property_name, sender);
        }

        enum PropertyDispatchKind {
            DispatchPropertyChangedVisualUpdate,
            DispatchPropertyChangedBoardSizeSetParent,
            DispatchPropertyChangedTargetSheet,
        }

        private IEnumerable<PropertyDispatchKind> DispatchPropertyChangedInternal(string property_name) {
            switch(property_name) {
                case nameof(BoardSize):
                    yield return PropertyDispatchKind.DispatchPropertyChangedBoardSizeSetParent;
                    break;
                case nameof(TargetPcbSheet):
                    yield return PropertyDispatchKind.DispatchPropertyChangedTargetSheet;
                    break;
                case nameof(Width):
                case nameof(Depth):
                case nameof(Scale):
                case nameof(Height):
                case nameof(PointX):
                case nameof(PointY):
                case nameof(PcbViewDirection):
                    yield return PropertyDispatchKind.DispatchPropertyChangedVisualUpdate;
                    break;
            }
        }

        public override PointL CenterPoint() {
            return new PointL(PointX, PointY);
        }

        public override RectangleLClass GetArea(AreaStates state) {
            MaximalAreaBuilder builder=new MaximalAreaBuilder();

            foreach(PointL point in GetPoints()) {
                builder.AddPoint(point);
            }

            return builder.BuildClass();
        }

        public override void Move(long move_x, long move_y) {
            if(!IsReadOnly) {
                CachedMove(move_x, move_y);

                pointXField+=move_x;

                pointYField+=move_y;
            }
        }

        public override void Rotate(PointL origin) {
            if(!IsReadOnly) {
                CachedRotate(origin);

                RotateObject(this, origin, new[] { EditTargets.Point, EditTargets.Angle });
            }
        }

        public override void Mirror(PointL origin) {
            if(!IsReadOnly) {
                CachedMirror(origin);

                MirrorObject(this, origin, new[] { EditTargets.Point }, false);

                this.BoardSize.Width=-this.BoardSize.Width;

            }
        }

        public override void MirrorVertical(PointL origin) {
            if(!IsReadOnly) {
                _doRecalcArea=true;

                SharedAngle = VectorHelper.Instance.MirrorToVectorVertical(SharedAngle+90000000000L) - 90000000000L;

                this.BoardSize.Width=-this.BoardSize.Width;

            }
        }

        private PointL[] GetAreaPoints() {
            var size = GetBoardSize();

            if(HasActivePcbImage && UseSnapImage != null) {
                size=new RectangleLClass(0, 0, UseSnapImage.GetBitMap().Width*63502140L, UseSnapImage.GetBitMap().Height*63502140L);
            }

            var base_point = new PointL(PointX, PointY);

            long wid = size.Width, hei = size.Height;

            long x0 = base_point.X ,x1 = base_point.X+wid, y0 = base_point.Y, y1 = base_point.Y+hei;

            switch(Align.ToAlignType().ToBitType()) {
                case AlignType.BitType.LeftTop:
                case AlignType.BitType.LeftCenter:
                case AlignType.BitType.LeftBottom:
                    x0 = base_point.X; x1 = base_point.X + wid;
                    break;
                case AlignType.BitType.MiddleTop:
                case AlignType.BitType.MiddleCenter:
                case AlignType.BitType.MiddleBottom:
                    x0 = base_point.X - wid / 2; x1 = base_point.X + wid - wid / 2;
                    break;
                case AlignType.BitType.RightTop:
                case AlignType.BitType.RightCenter:
                case AlignType.BitType.RightBottom:
                    x0 = base_point.X - wid; x1 = base_point.X;
                    break;
            }

            switch(Align.ToAlignType().ToBitType()) {
                case AlignType.BitType.LeftTop:
                case AlignType.BitType.MiddleTop:
                case AlignType.BitType.RightTop:
                    y0 = base_point.Y; y1 = base_point.Y + hei;
                    break;
                case AlignType.BitType.LeftCenter:
                case AlignType.BitType.MiddleCenter:
                case AlignType.BitType.RightCenter:
                    y0 = base_point.Y - hei / 2; y1 = (base_point.Y + hei) - (hei / 2);
                    break;
                case AlignType.BitType.LeftBottom:
                case AlignType.BitType.MiddleBottom:
                case AlignType.BitType.RightBottom:
                    y0 = base_point.Y - hei; y1 = base_point.Y;
                    break;
            }

            PointL pa = new PointL(x0, y0);
            PointL pb = new PointL(x1, y0);
            PointL pc = new PointL(x1, y1);
            PointL pd = new PointL(x0, y1);

            return new PointL[] { pa, pb, pc, pd }; ;
        }

        public List<PointL> GetPoints() {
            PointL c = new PointL(PointX, PointY);
            PointL[] points = GetAreaPoints();
            List<PointL> temp_points = new List<PointL>();

            double angle = UnitConverterD.Du2Radian(Angle);
            double cos = Math.Cos(angle);
            double sin = Math.Sin(angle);

            foreach(var p in points) {

                double X = ((p.X - c.X) * cos) - ((p.Y - c.Y) * sin) + c.X;
                double Y = ((p.X - c.X) * sin) + ((p.Y - c.Y) * cos) + c.Y;

                temp_points.Add(new PointL((long)X, (long)Y));
            }

            return temp_points;
        }

        public override EntityHash CreateHash() {
            var point = CenterPoint();

            return new EntityHash {
                v1 = $"pcb_image:cp={point}",
                v2 = $"pcb_image:cp={point},w={this.BoardSize.Width},h={this.BoardSize.Height}",
                v3 = $"pcb_image:cp={point},w={this.BoardSize.Width},h={this.BoardSize.Height},angle={this.Angle}"
            };
        }
        #region Property
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [ProtoMember(1)]
        public virtual string PcbImageName {
            get {
                return this.pcbImageNameField;
            }
            set {
                if((String.ReferenceEquals(this.pcbImageNameField, null) != true)) {
                    if(this.pcbImageNameField.Equals(value)) {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("PcbImageName", this);
                this.pcbImageNameField = value;
                this.OnAfterPropertyChanged("PcbImageName", this);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [ProtoMember(2)]
        public virtual string PcbViewDirection {
            get {
                return this.pcbViewDirectionField;
            }
            set {
                if((String.ReferenceEquals(this.pcbViewDirectionField, null) != true)) {
                    if(this.pcbViewDirectionField.Equals(value)) {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("PcbViewDirection", this);
                this.pcbViewDirectionField = value;
                this.OnAfterPropertyChanged("PcbViewDirection", this);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [ProtoMember(3)]
        public virtual PcbImageKey ImageKey {
            get {
                if((this.imageKeyField == null)) {
                    this.imageKeyField = new PcbImageKey();
                    this.OnAfterPropertyChanged("imageKeyField", this);
                }
                return this.imageKeyField;
            }
            set {
                if((String.ReferenceEquals(this.imageKeyField, null) != true)) {
                    if(this.imageKeyField.Equals(value)) {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("ImageKey", this);
                this.imageKeyField = value;
                this.OnAfterPropertyChanged("ImageKey", this);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [ProtoMember(4)]
        public virtual PcbExportLayerSetting ExportLayers {
            get {
                if((this.exportLayersField == null)) {
                    this.exportLayersField = new PcbExportLayerSetting();
                    this.OnAfterPropertyChanged("exportLayersField", this);
                }
                return this.exportLayersField;
            }
            set {
                if((String.ReferenceEquals(this.exportLayersField, null) != true)) {
                    if(this.exportLayersField.Equals(value)) {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("ExportLayers", this);
                this.exportLayersField = value;
                this.OnAfterPropertyChanged("ExportLayers", this);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [ProtoMember(5)]
        public virtual long PointX {
            get {
                return this.pointXField;
            }
            set {
                if((String.ReferenceEquals(this.pointXField, null) != true)) {
                    if(this.pointXField.Equals(value)) {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("PointX", this);
                this.pointXField = value;
                this.OnAfterPropertyChanged("PointX", this);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [ProtoMember(6)]
        public virtual long PointY {
            get {
                return this.pointYField;
            }
            set {
                if((String.ReferenceEquals(this.pointYField, null) != true)) {
                    if(this.pointYField.Equals(value)) {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("PointY", this);
                this.pointYField = value;
                this.OnAfterPropertyChanged("PointY", this);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [ProtoMember(7)]
        public virtual Scale Scale {
            get {
                if((this.scaleField == null)) {
                    this.scaleField = new Scale();
                    this.OnAfterPropertyChanged("scaleField", this);
                }
                return this.scaleField;
            }
            set {
                if((String.ReferenceEquals(this.scaleField, null) != true)) {
                    if(this.scaleField.Equals(value)) {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("Scale", this);
                this.scaleField = value;
                this.OnAfterPropertyChanged("Scale", this);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [ProtoMember(8)]
        public virtual BoardSize BoardSize {
            get {
                if((this.boardSizeField == null)) {
                    this.boardSizeField = new BoardSize();
                    this.OnAfterPropertyChanged("boardSizeField", this);
                }
                return this.boardSizeField;
            }
            set {
                if((String.ReferenceEquals(this.boardSizeField, null) != true)) {
                    if(this.boardSizeField.Equals(value)) {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("BoardSize", this);
                this.boardSizeField = value;
                this.OnAfterPropertyChanged("BoardSize", this);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [ProtoMember(9)]
        public virtual PcbImageSideViewFilter SideViewFilter {
            get {
                if((this.sideViewFilterField == null)) {
                    this.sideViewFilterField = new PcbImageSideViewFilter();
                    this.OnAfterPropertyChanged("sideViewFilterField", this);
                }
                return this.sideViewFilterField;
            }
            set {
                if((String.ReferenceEquals(this.sideViewFilterField, null) != true)) {
                    if(this.sideViewFilterField.Equals(value)) {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("SideViewFilter", this);
                this.sideViewFilterField = value;
                this.OnAfterPropertyChanged("SideViewFilter", this);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [ProtoMember(10)]
        public virtual PcbSheetID TargetPcbSheet {
            get {
                if((this.targetPcbSheetField == null)) {
                    this.targetPcbSheetField = new PcbSheetID();
                    this.OnAfterPropertyChanged("targetPcbSheetField", this);
                }
                return this.targetPcbSheetField;
            }
            set {
                if((String.ReferenceEquals(this.targetPcbSheetField, null) != true)) {
                    if(this.targetPcbSheetField.Equals(value)) {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("TargetPcbSheet", this);
                this.targetPcbSheetField = value;
                this.OnAfterPropertyChanged("TargetPcbSheet", this);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [ProtoMember(11)]
        public virtual long SideViewDrawingMinHeightTop {
            get {
                return this.sideViewDrawingMinHeightTopField;
            }
            set {
                if((String.ReferenceEquals(this.sideViewDrawingMinHeightTopField, null) != true)) {
                    if(this.sideViewDrawingMinHeightTopField.Equals(value)) {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("SideViewDrawingMinHeightTop", this);
                this.sideViewDrawingMinHeightTopField = value;
                this.OnAfterPropertyChanged("SideViewDrawingMinHeightTop", this);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [ProtoMember(12)]
        public virtual long SideViewDrawingMinHeightBottom {
            get {
                return this.sideViewDrawingMinHeightBottomField;
            }
            set {
                if((String.ReferenceEquals(this.sideViewDrawingMinHeightBottomField, null) != true)) {
                    if(this.sideViewDrawingMinHeightBottomField.Equals(value)) {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("SideViewDrawingMinHeightBottom", this);
                this.sideViewDrawingMinHeightBottomField = value;
                this.OnAfterPropertyChanged("SideViewDrawingMinHeightBottom", this);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [ProtoMember(13)]
        public virtual ReferenceCollection SideViewDrawingForceDrawingReference {
            get {
                if((this.sideViewDrawingForceDrawingReferenceField == null)) {
                    this.sideViewDrawingForceDrawingReferenceField = new ReferenceCollection();
                    this.OnAfterPropertyChanged("sideViewDrawingForceDrawingReferenceField", this);
                }
                return this.sideViewDrawingForceDrawingReferenceField;
            }
            set {
                if((String.ReferenceEquals(this.sideViewDrawingForceDrawingReferenceField, null) != true)) {
                    if(this.sideViewDrawingForceDrawingReferenceField.Equals(value)) {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("SideViewDrawingForceDrawingReference", this);
                this.sideViewDrawingForceDrawingReferenceField = value;
                this.OnAfterPropertyChanged("SideViewDrawingForceDrawingReference", this);
            }
        }
        #endregion
    }
}
