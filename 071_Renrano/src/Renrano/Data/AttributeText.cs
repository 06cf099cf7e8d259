using ProtoBuf;
using Renrano.Data.Interface;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Drawing;
using System.Net.Mime;
using System.Resources;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Security.AccessControl;
using System.Security.Permissions;
using Renrano.Soap.Utility;
using Renrano.Utility.Identifier;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility;
using Renrano.Utility.Interface;

namespace Renrano.Data
{
    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [DataContract(Name = "AttributeText", Namespace = "http://schemas.vendor.example/2011")]
    [ProtoContract]
    [XmlType(Namespace = "http://schemas.vendor.example/2011")]
    [XmlRoot(Namespace = "http://schemas.vendor.example/2011", IsNullable = true)]
    public class AttributeText : Text, ISearchableText, ISearchable, IProvidableSearchObject, ILinkedAttribute , IUnLinkedAttribute 
    {
        #region IUnLinkedAttribute

        string IUnLinkedAttribute.Attribute => Attribute;

        string IUnLinkedAttribute.Value { get => Content; set => Content = value; }

        bool IUnLinkedAttribute.Visible { get => Visible; set => Visible = value; }

        #endregion

        private ITextLink _textLink;

        #region OnAfterPropertyChanged

        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
            switch (propertyName)
            {
                case "Attribute":
                    Path = null;
                    OnVisualObjectSizeChanged();
                    OnVisualPositionChanged();
                    OnVisualDrawingChanged();
                    break;
                case "Visible":
                    OnVisualPositionChanged();
                    OnVisualDrawingChanged();
                    break;

                case "Content":
                    if (this.attributeField == DefinitionedAttribute.DeviceBlockName.ToString())
                    {
                        var parent = GetParentObject();
                        if (parent == null)
                            break;

                        if (parent.ObjectType == ItemType.DeviceBlockItem)
                        {
                            parent.OnPropertyChanged(DefinitionedAttribute.DeviceBlockName.ToString());
                        }
                    }
                    break;
            }
            base.OnAfterPropertyChanged(propertyName, sender);
        }

        #endregion

        #region ISearchableText

        public override EntityHash CreateHash()
        {
            PointL center_point = CenterPoint();
            EntityHash hash = new EntityHash
            {
                v1 = $"attr:cp={center_point},col={Color:x8},attr={Attribute},text={Content}",
                v2 = $"attr:cp={center_point},col={Color:x8},attr={Attribute},text={Content}",
                v3 = $"attr:content={Content},cp={center_point},fontName={FontName},size={Size},bold={Bold},italic={Italic},underLine={Underline},align={Align},angle={Angle},col={Color:x8}"
            };
            return hash;
        }

        string IProvidableSearchObject.SearchItemType => ObjectType.ToDescription();

        PointL IProvidableSearchObject.GetPoint() => CenterPoint();

        public IEnumerable<ISearchResult> Search(ITextMatchable text_matchable)
        {
            if (text_matchable.IsMatch(SharedText) is var (isMatchResult, position_result) && isMatchResult)
            {
                yield return 
                    new SearchResult(position_result, $"{Renrano_.Message(LM.String.Str_Attribute)}:{SharedAttribute}", SharedText, this);
            }
        }

        #endregion

        public AttributeText(int id) : base(id) { }

        public AttributeText
            (string attribute, string content, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, bool visible, long pointX, long pointY, long angle, Align align)
            : base(content, fontName, size, color, bold, italic, underline, strikeout, pointX, pointY, angle, align)
        {
            Attribute = attribute;
            Visible = visible;
        }

        public AttributeText
            (int id, string attribute, string content, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, bool visible, long pointX, long pointY, long angle, Align align)
            : base(id, content, fontName, size, color, bold, italic, underline, strikeout, pointX, pointY, angle, align)
        {
            Attribute = attribute;
            Visible = visible;
        }

        public AttributeText() { }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string attributeField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private bool visibleField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string pathField;

        [ProtoMember(1)]
        [XmlElement(Order = 0)]
        [DataMember()]
        public virtual string Attribute
        {
            get => this.attributeField;

            set
            {
                if (this.attributeField == null || !this.attributeField.Equals(value))
                {
                    OnBeforePropertyChanged("Attribute", this);
                    this.attributeField = value;
                    OnAfterPropertyChanged("Attribute", this);
                }
            }
        }

        [ProtoMember(2)]
        [XmlElement(Order = 1)]
        [DataMember()]
        public virtual bool Visible
        {
            get => this.visibleField;

            set
            {
                if (!this.visibleField.Equals(value))
                {
                    OnBeforePropertyChanged("Visible", this);
                    this.visibleField = value;
                    OnAfterPropertyChanged("Visible", this);
                }
            }
        }

        [ProtoMember(3)]
        [XmlElement(Order = 2)]
        [DataMember()]
        public virtual string Path
        {
            get => this.pathField;
            set
            {
                if (this.pathField == null || !this.pathField.Equals(value))
                {
                    OnBeforePropertyChanged("Path", this);
                    this.pathField = value;
                    OnAfterPropertyChanged("Path", this);
                }
            }
        }

        #region Properties

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore()]
        public override ItemType ObjectType => ItemType.AttributeItem;

        #endregion

        #region Methods

        public override AbstractData Clone(bool refreshID)
        {
            return new AttributeText
            (
                refreshID ? IDManager.Instance.GetUniqueID() : ID,
                Attribute,
                Content,
                FontName,
                Size,
                Color,
                Bold,
                Italic,
                Underline,
                Strikeout,
                Visible,
                PointX,
                PointY,
                Angle,
                SharedAlign
            );
        }

        /// <summary>
        /// サイズ、座標の編集が可能かどうか判定します
        /// </summary>
        public override bool IsValidatePosition()
        {
            return (Size > 0);
        }

        /// <summary>
        /// 描画可能かどうか判定します
        /// </summary>
        public override bool IsValidateObject()
        {
            if (Align == null || !Renrano.Type.Align.Dictionary.ContainsKey(Align))
                return false;

            if (Size <= 0 || string.IsNullOrEmpty(FontName))
                return false;

            if (!IsValidatePosition())
                return false;

            return !string.IsNullOrEmpty(Attribute);
        }

        [IgnoreDataMember]
        [XmlIgnore]
        [ProtoIgnore]
        public override string SharedAttribute
        {
            get => this.Attribute;
            set
            {
                if (IsReadOnly)
                    return;

                Attribute = value;
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        [ProtoIgnore]
        public override bool SharedVisible
        {
            get => ((ILinkedAttribute)this).Visible;
            set => ((ILinkedAttribute)this).Visible = value;
        }

        [IgnoreDataMember]
        [XmlIgnore]
        [ProtoIgnore]
        public override string SharedText
        {
            get => ((ILinkedAttribute)this).Value;
            set => ((ILinkedAttribute)this).Value = value;
        }

        [IgnoreDataMember]
        [XmlIgnore]
        [ProtoIgnore]
        internal override ITextLink TextLink
        {
            set => this._textLink = value;
        }

        string ILinkedAttribute.Attribute => this.Attribute;

        string ILinkedAttribute.Value
        {
            get
            {
                string content;
                switch (Attribute)
                {
                    case "PinNo":
                        if (Parent is ILinkedPin pin_no_owner)
                            return pin_no_owner.PinNo;
                        break;
                    case "PinName":
                        if (Parent is ILinkedPin pin_name_owner)
                            return pin_name_owner.PinName;
                        break;
                    default:
                        // ライブラリ由来のアトリビュートの場合
                        if (Parent is ILibraryAttributeReader library && !(Parent is DeviceBlock))
                        {
                            var exported_attribute = library.GetAttribute(Attribute, true);
                            if (exported_attribute != null)
                            {
                                return exported_attribute.DisplayValue;
                            }

                            if (Parent is ISpiceSymbol spice_symbol && spice_symbol.HasSpiceAttribte(this.Attribute))
                            {
                                content = spice_symbol.GetSpiceAttributeValue(this.Attribute);
                                if (content == null)
                                {
                                    content = Content;
                                }

                                return content;
                            }
                            return null;
                        }
                        break;
                }

                return Content;
            }
            set
            {
                switch (Attribute)
                {
                    case "PinNo":
                        if (Parent is ILinkedPin pin_no_owner)
                        {
                            pin_no_owner.PinNo = value;
                            return;
                        }
                        break;
                    case "PinName":
                        if (Parent is ILinkedPin pin_name_owner)
                        {
                            pin_name_owner.PinName = value;
                            return;
                        }
                        break;
                    default:
                        // ライブラリ由来のアトリビュートの場合
                        if (Parent is ILibraryAttributeReader library && !(Parent is DeviceBlock))
                        {
                            // ライブラリの属性値を変更
                            var attr = library.GetAttribute(Attribute, false);
                            if (attr != null)
                            {
                                attr.Value = value;
                                return;
                            }

                            if ((Parent as ISpiceSymbol)?.HasSpiceAttribte(this.Attribute) == true)
                            {
                                this.Content = value;
                                return;
                            }

                            Renrano.Utility.Debug.Setting.Break();
                        }
                        break;
                }

                Content = value;
            }
        }

        bool ILinkedAttribute.Visible
        {
            get
            {
                if (Parent is ILibraryAttributeReader library && !(Parent is DeviceBlock) && library.GetAttribute(Attribute, true) == null)
                {
                    if (Parent is ISpiceSymbol spice_symbol && spice_symbol.HasSpiceAttribte(this.Attribute))
                        return spice_symbol.GetSpiceAttributeVisible(this.Attribute);

                    return false;
                }
                return Visible;
            }
            set
            {
                if (Parent is ILibraryAttributeReader library && !(Parent is DeviceBlock) && library.GetAttribute(Attribute, true) == null)
                {
                    if (Parent is ISpiceSymbol spice_symbol)
                    {
                        if (spice_symbol.SetSpiceAttributeVisibility(this.Attribute, value))
                            return;
                    }
                }
                Visible = value;
            }
        }

        public string GetLinkedContent() => GetLinkedContent(true);

        public string GetLinkedContent(bool is_attribute_name) => GetLinkedContent(is_attribute_name, false);

        public string GetLinkedContent(bool is_attribute_name, bool isHideGateNumber)
        {
            if(Parent is { } parent)
            {
                DefinitionedAttribute.BitType? bitName = Attribute.ToDefinitionedAttribute()?.ToBitType();

                if (bitName == DefinitionedAttribute.BitType.Type)
                {
                    if (parent is Symbol symbol)
                    {
                        if(isHideGateNumber)
                        {
                            return symbol.Reference;
                        }

                        return symbol.ReferenceWithGateFooter;
                    }
                }
                else
                {
                    string linked_value = ((ILinkedAttribute)this).Value;
                    if (is_attribute_name && string.IsNullOrEmpty(linked_value))
                        return Attribute;

                    return linked_value;
                }
            }

            if (!string.IsNullOrEmpty(Content))
                return Content;

            if (is_attribute_name)
                return Attribute;

            return null;
        }

        public override RectangleLClass GetArea(AreaStates state, double scale)
        {
            string content = GetLinkedContent();
            SizeL content_size = MathText.Instance.GetTextDrawSizeL(content, SharedFontName, SharedBold, SharedItalic, SharedUnderline, SharedStrikeout, Size, scale);

            RectangleLClass shape = Renrano.Utility.Math.Instance.GetObjectRoutedOutlineArea(content_size, PointX, PointY, Angle, Align);

            RectangleLClass coordinate = shape;

            if (_cachedGetArea_Shape == null || _cachedGetArea_Shape.Width < shape.Width)
            {
                _cachedGetArea_Shape = shape;
                _cachedGetArea_Coordinate = coordinate;
            }

            return coordinate;
        }

        #endregion
    }
}
