using Renrano.Data.Interface;
using Renrano.Resources;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.Identifier;
using Renrano.Utility.Interface;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Renrano.Utility.Extension;
#if _USE_PROTOBUF_NET
using ProtoBuf;
#endif
//
// このソース コードは xsd によって自動生成されました, Version=4.8.3761.0。
// 
namespace Renrano.Data
{


    /// <remarks/>
    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0"), System.SerializableAttribute(), DesignerCategoryAttribute("code"), XmlTypeAttribute(Namespace = "http://schemas.cadvendor.example/2011"), XmlInclude(typeof(CommentText)), XmlInclude(typeof(Note)), XmlInclude(typeof(CommentMemo)), XmlInclude(typeof(Label)), XmlInclude(typeof(AttributeText)), XmlRootAttribute(Namespace = "http://schemas.cadvendor.example/2011", IsNullable = true), DataContractAttribute(Name = "Text", Namespace = "http://schemas.cadvendor.example/2011"), KnownType(typeof(CommentText)), KnownType(typeof(Note)), KnownType(typeof(CommentMemo)), KnownType(typeof(Label)), KnownType(typeof(AttributeText))
#if _USE_PROTOBUF_NET
    , ProtoContract, ProtoInclude(61, typeof(CommentText)), ProtoInclude(62, typeof(Note)), ProtoInclude(63, typeof(Label)), ProtoInclude(64, typeof(AttributeText))
#endif
]
    public class Text : AbstractData, ISearchableText
    {
        private bool _isPinRotate;
        protected SizeL _cachedTextSize100pt;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string contentField;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string fontNameField;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private long sizeField;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private uint colorField;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private bool boldField;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private bool italicField;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private bool underlineField;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private long pointXField;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private long pointYField;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private long angleField;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string alignField;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private bool strikeoutField;

        public override EntityHash CreateHash()
        {
            PointL p = CenterPoint();
            string str0 = $"text:cp={p}";
            string str1 = $"text:cp={p},col={Color:x8},text={Content}";
            string str2 = $"text:content={Content},cp={p},fontName={FontName},size={Size},bold={Bold},italic={Italic},underLine={Underline},align={Align},angle={Angle},col={Color:x8}";
            return new EntityHash { v1 = str0, v2 = str1, v3 = str2 };
        }

        string IProvidableSearchObject.SearchItemType => ((QType)ObjectType).ToDescription();
        PointL IProvidableSearchObject.GetPoint() => CenterPoint();

        public IEnumerable<ISearchResult> Search(ITextMatchable text_matchable)
        {
            var (isMatch, score) = text_matchable.IsMatch(SharedText);
            if (isMatch)
                yield return new SearchResult(score, Message.Search_Result_Part_Content, SharedText, this);
        }

        public override bool CosmeOutOfAlignmentPos(bool recursive = true)
        {
            long x = _cosme_du_pos(this.PointX);
            long y = _cosme_du_pos(this.PointY);
            if (x != this.PointX || y != this.PointY)
            {
                this.PointX = x;
                this.PointY = y;
                return true;
            }
            else
                return false;
        }
        #region コンストラクタ＆デストラクタ

        public Text() { }
        public Text(int id) : base(id) { }
        public Text(string content, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, long pointX, long pointY, long angle, Align align)
        {
            this.Content = content;
            this.FontName = fontName;
            this.Size = size;
            this.Color = color;
            this.Bold = bold;
            this.Italic = italic;
            this.Underline = underline;
            this.Strikeout = strikeout;

            this.PointX = pointX;
            this.PointY = pointY;

            this.Angle = angle;

            this.SharedAlign = align;
        }

        public Text(int id, string content, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, long pointX, long pointY, long angle, Align align) : base(id)
        {
            this.Content = content;
            this.FontName = fontName;
            this.Size = size;
            this.Color = color;
            this.Bold = bold;
            this.Italic = italic;
            this.Underline = underline;
            this.Strikeout = strikeout;

            this.PointX = pointX;
            this.PointY = pointY;

            this.Angle = angle;

            this.SharedAlign = align;
        }
        #endregion
        #region 基底クラスのプロパティの実装
#if _USE_PROTOBUF_NET
        [ProtoIgnore]
#endif
        [XmlIgnore]
        [IgnoreDataMember]
        public override ItemType ObjectType
        {
            get { return ItemType.TextItem; }
        }

#if _USE_PROTOBUF_NET
        [ProtoIgnore]
#endif
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedPointX
        {
            get { return this.PointX; }
            set { if (!this.IsReadOnly) this.PointX = value; }
        }
#if _USE_PROTOBUF_NET
        [ProtoIgnore]
#endif
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedPointY
        {
            get { return this.PointY; }
            set { if (!this.IsReadOnly) this.PointY = value; }
        }

#if _USE_PROTOBUF_NET
        [ProtoIgnore]
#endif
        [XmlIgnore]
        [IgnoreDataMember]
        public override string SharedFontName
        {
            get { return this.FontName; }
            set { this.FontName = value; }
        }

#if _USE_PROTOBUF_NET
        [ProtoIgnore]
#endif
        [XmlIgnore]
        [IgnoreDataMember]
        public override bool SharedStrikeout
        {
            get { return this.Strikeout; }
            set { this.Strikeout = value; }
        }

#if _USE_PROTOBUF_NET
        [ProtoIgnore]
#endif
        [XmlIgnore]
        [IgnoreDataMember]
        public override bool SharedItalic
        {
            get { return this.Italic; }
            set { this.Italic = value; }
        }

#if _USE_PROTOBUF_NET
        [ProtoIgnore]
#endif
        [XmlIgnore]
        [IgnoreDataMember]
        public override bool SharedBold
        {
            get { return this.Bold; }
            set { this.Bold = value; }
        }

#if _USE_PROTOBUF_NET
        [ProtoIgnore]
#endif
        [XmlIgnore]
        [IgnoreDataMember]
        public override bool SharedUnderline
        {
            get { return this.Underline; }
            set { this.Underline = value; }
        }

#if _USE_PROTOBUF_NET
        [ProtoIgnore]
#endif
        [XmlIgnore]
        [IgnoreDataMember]
        public override string SharedText
        {
            get { return this.Content; }
            set { this.Content = value; }
        }

#if _USE_PROTOBUF_NET
        [ProtoIgnore]
#endif
        [XmlIgnore]
        [IgnoreDataMember]
        public override uint SharedTextColor
        {
            get { return this.Color; }
            set { this.Color = value; }
        }

#if _USE_PROTOBUF_NET
        [ProtoIgnore]
#endif
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedTextSize
        {
            get { return this.Size; }
            set
            {
                this.Size = value;
                if (this.Size <= 0)
                {
                    this.Size = 1;
                }
            }
        }

#if _USE_PROTOBUF_NET
        [ProtoIgnore]
#endif
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedAngle
        {
            get { return this.Angle; }
            set { this.Angle = Utility.Math.Instance.NormalizeAngle(value); }
        }
        /// <summary>
        /// テキストの座標基準点を取得/設定します。Align文字列を解析してAlign要素に代入します。
        /// </summary>
#if _USE_PROTOBUF_NET
        [ProtoIgnore]
#endif
        [XmlIgnore]
        [IgnoreDataMember]
        public override Align SharedAlign
        {
            get { return Type.Align.Dictionary[Align ?? Type.Align.LeftBottom.ToString()]; }
            set { Align = (value ?? Type.Align.LeftBottom).ToString(); }
        }
        /// <summary>
        /// テキストの角度がフリー角度であるかを取得/設定します
        /// </summary>
#if _USE_PROTOBUF_NET
        [ProtoIgnore]
#endif
        [XmlIgnore]
        [IgnoreDataMember]
        public bool IsPinRotate { get => _isPinRotate; set => _isPinRotate = value; }

        public override AbstractData Clone(bool refreshID)
        {
            return new Text(refreshID ? IDManager.Instance.GetUniqueID() : ID, SharedText, FontName, Size, Color, Bold, Italic, Underline, Strikeout, PointX, PointY, Angle, SharedAlign);
        }

        public override bool IsValidateObject()
        {
            return IsValidatePosition() &&
                Align != null && Type.Align.Dictionary.ContainsKey(Align) &&
                Size > 0 &&
                !string.IsNullOrEmpty(FontName) &&
                IsValidatePosition() &&
                !string.IsNullOrEmpty(Content);
        }

        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
            switch (propertyName)
            {
                case "Color":
                    OnVisualDrawingChanged();
                    break;

                case "Angle":
                case "Align":
                case "PointX":
                case "PointY":
                case "Strikeout":
                case "Underline":
                    OnVisualPositionChanged();
                    OnVisualDrawingChanged();
                    break;

                case "Italic":
                case "Bold":
                case "Size":
                case "FontName":
                    OnVisualObjectSizeChanged();
                    OnVisualPositionChanged();
                    OnVisualDrawingChanged();
                    break;

                case "Content":
                    this.contentField = Utility.Checker.StringChecker.TrimmingInvalidCharacters(this.contentField);
                    OnVisualObjectSizeChanged();
                    OnVisualPositionChanged();
                    OnVisualDrawingChanged();
                    break;
            }

            base.OnAfterPropertyChanged(propertyName, sender);
        }

        public override PointL CenterPoint()
        {
            return new PointL(this.PointX, this.PointY);
        }
        public override void Move(long moveX, long moveY)
        {
            if (IsReadOnly)
                return;
            CachedMove(moveX, moveY);
            this.pointXField += moveX;
            this.pointYField += moveY;
        }
        public override void Rotate(PointL origin)
        {
            if (IsReadOnly)
                return;
            CachedRotate(origin);
            RotateObject(this, origin, new[] { EditTargets.Point, EditTargets.Angle });
        }
        public override void Rotate(PointL origin, long angle)
        {
            if (IsReadOnly)
                return;
            CachedRotate(origin);
            RotateObject(this, origin, new[] { EditTargets.Point, EditTargets.Angle }, angle);
        }
        public override void Rotate(PointL origin, int calltype)
        {
            if (IsReadOnly)
                return;
            CachedRotate(origin);
            RotateObject(this, origin, new[] { EditTargets.Point, EditTargets.Angle }, calltype);
        }
        public override void Mirror(PointL origin)
        {
            if (IsReadOnly)
                return;
            CachedMirror(origin);
            MirrorObject(this, origin, new[] { EditTargets.Point, EditTargets.Align }, false);
        }
        public override void MirrorVertical(PointL origin)
        {
            if (IsReadOnly)
                return;
            CachedMirrorVertical(origin);
            MirrorObject(this, origin, new[] { EditTargets.Point, EditTargets.Align }, true);
        }

        protected override void RecalcArea()
        {
            base.RecalcArea();

            //回転外型の計算
            if (string.IsNullOrEmpty(Align))
                return;


            RectangleLClass routed = new RectangleLClass();

            if (_doRecalcObjectSize)
            {
                _doRecalcObjectSize = false;
                RecalcObjectSize();
            }

            double cc = Utility.Converter.UnitConverterD.Du2Pt(SharedTextSize / 100d);
            SizeL objsize = _cachedTextSize100pt.ToMap(f => (long)(f * cc));

            routed = Utility.Math.Instance.GetObjectRoutedOutlineArea(
                objsize, PointX, PointY, Angle, Align);


            if (this.ObjectType == ItemType.LabelItem)
            {
                routed = routed.ToMargin(-300000000, -230000000, -300000000, -230000000);
            }


            _cachedGetArea_Shape = routed;
            _cachedGetArea_Coordinate = routed;
        }

        protected override void RecalcObjectSize()
        {
            this._cachedTextSize100pt =
                MathText.Instance.GetTextDrawSizeL((!string.IsNullOrEmpty(SharedText)) ? SharedText :
                SharedAttribute, SharedFontName, SharedBold, SharedItalic,
                SharedUnderline, SharedStrikeout, Utility.Converter.UnitConverterD.Pt2Du(100), 1);
        }

        public override RectangleLClass GetArea(AreaStates state)
        {
            return base.GetArea(state);
        }

        public override RectangleLClass GetArea(AreaStates state, double scale)
        {
            RectangleLClass routed = new RectangleLClass();

            SizeL objsize = MathText.Instance.GetTextDrawSizeL((!string.IsNullOrEmpty(SharedText)) ? SharedText :
                SharedAttribute, SharedFontName, SharedBold, SharedItalic,
                SharedUnderline, SharedStrikeout, Size, scale);

            routed = Utility.Math.Instance.GetObjectRoutedOutlineArea(objsize, PointX, PointY, Angle, Align);

            if (this.ObjectType == ItemType.LabelItem)
            {
                routed = routed.ToMargin(-300000000, -230000000, -300000000, -230000000);
            }

            if (_cachedGetArea_Shape == null || _cachedGetArea_Shape.Width < routed.Width)
            {
                _cachedGetArea_Shape = routed;
                _cachedGetArea_Coordinate = routed;
                _doRecalcArea = true;
            }
            return routed;
        }
        #endregion

#if _USE_PROTOBUF_NET
        [ProtoMember(1)]
#endif
        [XmlElement(Order = 0)]
        [DataMember]
        public virtual string Content
        {
            get { return this.contentField; }
            set
            {
                if (this.contentField == null || !this.contentField.Equals(value))
                {
                    this.OnBeforePropertyChanged("Content", this);
                    this.contentField = value;
                    this.OnAfterPropertyChanged("Content", this);
                }
            }
        }

#if _USE_PROTOBUF_NET
        [ProtoMember(2)]
#endif
        [XmlElement(Order = 1)]
        [DataMember]
        public virtual string FontName
        {
            get { return this.fontNameField; }
            set
            {
                if (this.fontNameField == null || !this.fontNameField.Equals(value))
                {
                    this.OnBeforePropertyChanged("FontName", this);
                    this.fontNameField = value;
                    this.OnAfterPropertyChanged("FontName", this);
                }
            }
        }

#if _USE_PROTOBUF_NET
        [ProtoMember(3)]
#endif
        [XmlElement(Order = 2)]
        [DataMember]
        public virtual long Size
        {
            get { return this.sizeField; }
            set
            {
                if (!this.sizeField.Equals(value))
                {
                    this.OnBeforePropertyChanged("Size", this);
                    this.sizeField = value;
                    this.OnAfterPropertyChanged("Size", this);
                }
            }
        }

#if _USE_PROTOBUF_NET
        [ProtoMember(4)]
#endif
        [XmlElement(Order = 3)]
        [DataMember]
        public virtual uint Color
        {
            get { return this.colorField; }
            set
            {
                if (!this.colorField.Equals(value))
                {
                    this.OnBeforePropertyChanged("Color", this);
                    this.colorField = value;
                    this.OnAfterPropertyChanged("Color", this);
                }
            }
        }

#if _USE_PROTOBUF_NET
        [ProtoMember(5)]
#endif
        [XmlElement(Order = 4)]
        [DataMember]
        public virtual bool Bold
        {
            get { return this.boldField; }
            set
            {
                if (!this.boldField.Equals(value))
                {
                    this.OnBeforePropertyChanged("Bold", this);
                    this.boldField = value;
                    this.OnAfterPropertyChanged("Bold", this);
                }
            }
        }

#if _USE_PROTOBUF_NET
        [ProtoMember(6)]
#endif
        [XmlElement(Order = 5)]
        [DataMember]
        public virtual bool Italic
        {
            get { return this.italicField; }
            set
            {
                if (!this.italicField.Equals(value))
                {
                    this.OnBeforePropertyChanged("Italic", this);
                    this.italicField = value;
                    this.OnAfterPropertyChanged("Italic", this);
                }
            }
        }

#if _USE_PROTOBUF_NET
        [ProtoMember(7)]
#endif
        [XmlElement(Order = 6)]
        [DataMember]
        public virtual bool Underline
        {
            get { return this.underlineField; }
            set
            {
                if (!this.underlineField.Equals(value))
                {
                    this.OnBeforePropertyChanged("Underline", this);
                    this.underlineField = value;
                    this.OnAfterPropertyChanged("Underline", this);
                }
            }
        }

#if _USE_PROTOBUF_NET
        [ProtoMember(8)]
#endif
        [XmlElement(Order = 7)]
        [DataMember]
        public virtual long PointX
        {
            get { return this.pointXField; }
            set
            {
                if (!this.pointXField.Equals(value))
                {
                    this.OnBeforePropertyChanged("PointX", this);
                    this.pointXField = value;
                    this.OnAfterPropertyChanged("PointX", this);
                }
            }
        }

#if _USE_PROTOBUF_NET
        [ProtoMember(9)]
#endif
        [XmlElement(Order = 8)]
        [DataMember]
        public virtual long PointY
        {
            get { return this.pointYField; }
            set
            {
                if (!this.pointYField.Equals(value))
                {
                    this.OnBeforePropertyChanged("PointY", this);
                    this.pointYField = value;
                    this.OnAfterPropertyChanged("PointY", this);
                }
            }
        }

#if _USE_PROTOBUF_NET
        [ProtoMember(10)]
#endif
        [XmlElement(Order = 9)]
        [DataMember]
        public virtual long Angle
        {
            get { return this.angleField; }
            set
            {
                if (!this.angleField.Equals(value))
                {
                    this.OnBeforePropertyChanged("Angle", this);
                    this.angleField = value;
                    this.OnAfterPropertyChanged("Angle", this);
                }
            }
        }

#if _USE_PROTOBUF_NET
        [ProtoMember(11)]
#endif
        [XmlElement(IsNullable = true, Order = 10)]
        [DataMember]
        public virtual string Align
        {
            get { return this.alignField; }
            set
            {
                if (this.alignField == null || !this.alignField.Equals(value))
                {
                    this.OnBeforePropertyChanged("Align", this);
                    this.alignField = value;
                    this.OnAfterPropertyChanged("Align", this);
                }
            }
        }

#if _USE_PROTOBUF_NET
        [ProtoMember(12)]
#endif
        [XmlElement(Order = 11)]
        [DataMember]
        public virtual bool Strikeout
        {
            get { return this.strikeoutField; }
            set
            {
                if (!this.strikeoutField.Equals(value))
                {
                    this.OnBeforePropertyChanged("Strikeout", this);
                    this.strikeoutField = value;
                    this.OnAfterPropertyChanged("Strikeout", this);
                }
            }
        }
    }

}
