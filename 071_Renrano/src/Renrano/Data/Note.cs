using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;

using Renrano.Utility;
using Renrano.Utility.Checker;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Identifier;
using Renrano.Type;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Utility.Interface;

using ProtoBuf;
using Math = System.Math;

namespace Renrano.Data {
    [Serializable]
    [XmlInclude(typeof(CommentMemo))]
    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
    [XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
    [KnownTypeAttribute(typeof(Renrano.Data.CommentMemo))]
    [DataContractAttribute(Name="Note", Namespace="http://schemas.vendor.example/2011")]
    [ProtoContractAttribute]
    [ProtoIncludeAttribute(65, typeof(CommentMemo))]
    public class Note : Text, ISearchableText {
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string titleField;
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private long endPointXField;
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private long endPointYField;
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private bool expansionField;
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private bool visibleField;

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string layerField;

        string IProvidableSearchObject.SearchItemType => ((QType)ObjectType).ToDescription();
        PointL IProvidableSearchObject.GetPoint() => CenterPoint();
        
        public IEnumerable<ISearchResult> Search(ITextMatchable text_matchable)
        {
            var title_match = text_matchable.IsMatch(SharedTitle);
            if (title_match.Item1)
                yield return new SearchResult(title_match.Item2, 
                    LM.String.Str_MemoTitle.Message(),
                    SharedTitle,
                    this);

            var text_match = text_matchable.IsMatch(SharedText);
            if (text_match.Item1)
                yield return new SearchResult(text_match.Item2, 
                    LM.String.Str_MemoText.Message(),
                    SharedText,
                    this);
        }
        
        public override void ReTargetMultiSelect()
        {
            HandleType = RectangleTypeReTargetMultiSelect(HandleType);
        }


        public override PointL GetHandlePoint(ItemHandleType targetType)
        {
            switch (targetType) {
                case ItemHandleType.MouseMove:
                    RectangleLClass rectCache = GetArea(AreaStates.Shape);
                    return new PointL() { X = rectCache.Right - UnitConverterD.Mm2Du(10d), Y = rectCache.Top + UnitConverterD.Mm2Du(10d) };
                default:
                    if (!Expansion) {
                        RectangleLClass rect = GetArea(AreaStates.Shape);
                        PointL point = new PointL();

                        switch (targetType) {
                            case ItemHandleType.Move:
                                point.X = rect.Left + rect.Width / 2;
                                point.Y = rect.Top + rect.Height / 2;
                                break;
                            case ItemHandleType.RectangleResize:
                                point.X = rect.Right;
                                point.Y = rect.Bottom;
                                break;
                        }
                        return point;
                    }
                    else
                        return base.GetHandlePoint(targetType);
            }
        }

        public Note(int id) : base(id) { }

        public Note(string title, string content,
            string fontName, long size, bool bold, bool italic, bool underline, bool strikeout, Align textAlign,
            bool expansion, uint color, bool visible, string layer,
            //単位:DU
            long startX, long startY, long endX, long endY)
            : base(content, fontName, size, 0, bold, italic, underline, strikeout, startX, startY, 0, textAlign) {
            EndPointX = endX;
            EndPointY = endY;
            Expansion = expansion;
            Title = title;
            Layer = layer;
            Color = color;
            Visible = visible;
        }

        public Note(int id, string title, string content,
            string fontName, long size, bool bold, bool italic, bool underline, bool strikeout, Align textAlign,
            bool expansion, uint color, bool visible, string layer,
            //単位:DU
            long startX, long startY, long endX, long endY)
            : base(id, content, fontName, size, 0, bold, italic, underline, strikeout, startX, startY, 0, textAlign) {
            EndPointX = endX;
            EndPointY = endY;
            Expansion = expansion;
            Title = title;
            Layer = layer;
            Color = color;
            Visible = visible;
        }

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override ItemType ObjectType => ItemType.NoteItem;
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override LineType SharedLineType => LineType.Solid;
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override string SharedLayer {
            get { return Layer; } set { Layer = value; }
        }
        [XmlIgnore]
        public override uint SharedFilledColor {
            get { return Color; } set { Color = value; }
        }
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override FilledType SharedFilledType => FilledType.Fill;
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override long SharedStartPointX {
            get { return PointX; } set { PointX = value; }
        }
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override long SharedStartPointY {
            get { return PointY; } set { PointY = value; }
        }
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override long SharedEndPointX {
            get { return EndPointX; } set { EndPointX = value; }
        }
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override long SharedEndPointY {
            get { return EndPointY; } set { EndPointY = value; }
        }
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override long SharedWidth {
            get { return Math.Abs(SharedEndPointX - SharedStartPointX); }
            set { }
        }
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override long SharedHeight {
            get { return Math.Abs(SharedEndPointY - SharedStartPointY); }
            set { }
        }
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override bool SharedExpansion {
            get { return Expansion; }
            set { if (!IsReadOnly) Expansion = value; }
        }
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override string SharedTitle {
            get { return Title; }
            set { if (!IsReadOnly) Title = value; }
        }
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override bool SharedVisible {
            get { return visibleField; }
            set { if (!IsReadOnly) Visible = value; }
        }

        public override AbstractData Clone(bool refreshID) {
            return new Note(
                (refreshID ? IDManager.Instance.GetUniqueID() : this.ID), Title, Content,
                FontName, Size, Bold, Italic, Underline, Strikeout, Align.ToAlignType(), Expansion, Color, Visible, Layer,
                PointX, PointY, EndPointX, EndPointY);
        }
        public override bool IsValidatePosition() {
            return base.IsValidatePosition()
                && PointX != EndPointX && PointY != EndPointY;
        }

        public override bool IsValidateObject() {
            return base.IsValidateObject()
                && !string.IsNullOrEmpty(Align)
                && !string.IsNullOrEmpty(layerField);
        }

        public void ResizeFitText() {
            //文字サイズから矩形サイズを決定する
            SizeL drawSize = MathText.Instance.GetTextDrawSizeL(Content,
                FontName, Bold, Italic, Underline, Strikeout,
                Size, 24);
            SizeL titleSize = GetTitleSize();
            drawSize.Height += titleSize.Height * 2;
            drawSize.Width += titleSize.Height;
            drawSize.Width = Long_.ToBetween(drawSize.Width, titleSize.Width);

            //現在のサイズよりも大きい場合，現在のサイズを返す
            EndPointX = Long_.ToBetween(PointX + drawSize.Width, EndPointX);
            EndPointY = Long_.ToBetween(PointY + drawSize.Height, EndPointY);
        }

        public SizeL GetTitleSize() {
            //文字サイズから矩形サイズを決定する
            SizeL titleSize = MathText.Instance.GetTextDrawSizeL(Title,
                FontName, true, Italic, Underline, Strikeout,
                Size, 24);
            titleSize.Width += titleSize.Height * 4;
            titleSize.Height += titleSize.Height * 2;
            return titleSize;
        }

        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
            switch(propertyName)
            {
                case nameof(EndPointX):
                case nameof(EndPointY):
                case nameof(Expansion):
                OnVisualPositionChanged();
                OnVisualDrawingChanged();
                break;
                case nameof(Title):
                titleField = StringChecker.TrimmingInvalidCharacters(titleField);
                OnVisualDrawingChanged();
                break;
                case "MemoType":
                OnVisualDrawingChanged();
                break;
            }
            
            base.OnAfterPropertyChanged(propertyName, sender);
        }
        public override PointL CenterPoint() {
            return new PointL(PointX + ((EndPointX - PointX) >> 1), PointY + ((EndPointY - PointY) >> 1));
        }

        public override void Move(long moveX, long moveY) {
            if (IsReadOnly)
                return;
            base.Move(moveX, moveY);

            endPointXField = endPointXField + moveX;
            endPointYField = endPointYField + moveY;
        }

        public override void Rotate(PointL origin) {
            if (IsReadOnly)
                return;

            CachedRotate(origin);

            //編集対象で始終点を配列化
            EditTargets[] targets = new EditTargets[] {
                EditTargets.StartPoint,
                EditTargets.EndPoint
            };
            Note.RotateObject(this, origin, targets);
        }

        public override void Mirror(PointL origin) {
            if (IsReadOnly)
                return;

            CachedMirror(origin);

            //編集対象で始終点を配列化
            EditTargets[] targets = new EditTargets[] {
                EditTargets.StartPoint,
                EditTargets.EndPoint
            };
            Note.MirrorObject(this, origin, targets, false);
        }

        public override void MirrorVertical(PointL origin)
        {
            if(IsReadOnly)
                return;
            
            CachedMirrorVertical(origin);
            
            //編集対象で始終点を配列化
            EditTargets[] targets = new EditTargets[] {
                EditTargets.StartPoint,
                EditTargets.EndPoint
            };
            Note.MirrorObject(this, origin, targets, true);
        }
        
        protected override void RecalcArea()
        {
            //始終点から矩形領域を算出
            long startX, startY, endX, endY;

            if (SharedStartPointX < SharedEndPointX) {
                startX = SharedStartPointX;
                endX = SharedEndPointX;
            }
            else {
                startX = SharedEndPointX;
                endX = SharedStartPointX;
            }

            if (SharedStartPointY < SharedEndPointY) {
                startY = SharedStartPointY;
                endY = SharedEndPointY;
            }
            else {
                startY = SharedEndPointY;
                endY = SharedStartPointY;
            }

            RectangleL rectangle = new RectangleL(
                startX, startY,
                endX - startX,
                endY - startY);

            if (!Expansion) {
                SizeL titleRectSize = GetTitleSize();

                rectangle.Y += rectangle.Height - titleRectSize.Height;
                rectangle.Height = titleRectSize.Height;
            }

            _cachedGetArea_Shape = _cachedGetArea_Coordinate = rectangle;
        }

        public Note() { }

        [ProtoMemberAttribute(1)]
        [XmlElementAttribute(Order=0)]
        [DataMemberAttribute]
        public virtual string Title {
            get { return titleField; }
            set {
                if ((titleField == null) || (titleField.Equals(value) != true)) {
                    OnBeforePropertyChanged("Title", this);
                    titleField = value;
                    OnAfterPropertyChanged("Title", this);
                }
            }
        }

        [ProtoMemberAttribute(2)]
        [XmlElementAttribute(Order=1)]
        [DataMemberAttribute]
        public virtual long EndPointX {
            get { return endPointXField; }
            set {
                if (endPointXField.Equals(value) != true) {
                    OnBeforePropertyChanged("EndPointX", this);
                    endPointXField = value;
                    OnAfterPropertyChanged("EndPointX", this);
                }
            }
        }

        [ProtoMemberAttribute(3)]
        [XmlElementAttribute(Order=2)]
        [DataMemberAttribute]
        public virtual long EndPointY {
            get { return endPointYField; }
            set {
                if (endPointYField.Equals(value) != true) {
                    OnBeforePropertyChanged("EndPointY", this);
                    endPointYField = value;
                    OnAfterPropertyChanged("EndPointY", this);
                }
            }
        }

        [ProtoMemberAttribute(4)]
        [XmlElementAttribute(Order=3)]
        [DataMemberAttribute]
        public virtual bool Expansion {
            get { return expansionField; }
            set {
                if (expansionField.Equals(value) != true) {
                    OnBeforePropertyChanged("Expansion", this);
                    expansionField = value;
                    OnAfterPropertyChanged("Expansion", this);
                }
            }
        }

        [ProtoMemberAttribute(5)]
        [XmlElementAttribute(Order=4)]
        [DataMemberAttribute]
        public virtual bool Visible {
            get { return visibleField; }
            set {
                if (visibleField.Equals(value) != true) {
                    OnBeforePropertyChanged("Visible", this);
                    visibleField = value;
                    OnAfterPropertyChanged("Visible", this);
                }
            }
        }

        [ProtoMemberAttribute(6)]
        [XmlElementAttribute(Order=5)]
        [DataMemberAttribute]
        public virtual string Layer {
            get { return layerField; }
            set {
                if ((layerField == null) || (layerField.Equals(value) != true)) {
                    OnBeforePropertyChanged("Layer", this);
                    layerField = value;
                    OnAfterPropertyChanged("Layer", this);
                }
            }
        }
    }


    public class SearchResult : ISearchResult
    {
        public int MatchScore { get; private set; }
        public string MatchContentName { get; private set; }
        public string FullDestSearchString { get; private set; }
        public IProvidableSearchObject ProvidableSearchObject { get; private set; }
        public SearchResult(int match_score, string match_content_name, string full_dest_search_string, IProvidableSearchObject providable_search_object)
        {
            MatchScore = match_score;
            MatchContentName = match_content_name;
            FullDestSearchString = full_dest_search_string;
            ProvidableSearchObject = providable_search_object;
        }
    }
    
    public class PlacementSideAttribute
    {
        public PlacementSideType Type { get; private set; }
        
        public PlacementSideAttribute(PlacementSideType type)
        {
            Type = type;
        }
        
        override public string ToString()
        {
            switch (Type)
            {
                case PlacementSideType.Top:
                    return "Top";
                case PlacementSideType.Bottom:
                    return "Bottom";
                case PlacementSideType.NoMount:
                    return "手装";
                case PlacementSideType.RH:
                    return "RH";
                default:
                    Debugger.Break();
                    return string.Empty;
            }
        }
        
        public enum PlacementSideType
        {
            Top,
            Bottom,
            NoMount,
            RH
        }
    }
}
