using Renrano.Utility.Converter;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using Renrano.Utility.Identifier;
using System.Xml.Serialization;
using Renrano.Data.Interface;
using System.Runtime.Serialization;
using System.Security.Policy;
using ProtoBuf;

namespace Renrano.Data.PCB
{
    #pragma warning disable 1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011/pcb")]

    [System.Xml.Serialization.XmlRootAttribute("AttributeText", Namespace="http://schemas.vendor.example/2011/pcb", IsNullable=true)]

    [System.Runtime.Serialization.DataContractAttribute(Name="AttributeText", Namespace="http://schemas.vendor.example/2011/pcb")]
    [global::ProtoBuf.ProtoContractAttribute()]
    public class AttributeText : global::Renrano.Data.PCB.Text, ISearchableText, ILinkedAttribute
    {

        private string attributeField;

        private bool visibleField;

        private string pathField;


        /// <summary>属性名</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Attribute
        {
            get
            {
                return attributeField;
            }
            set
            {
                if (attributeField == null)
                {
                    OnBeforePropertyChanged(nameof(Attribute), this);
                    attributeField = value;
                    OnAfterPropertyChanged(nameof(Attribute), this);
                    return;
                }
                if (attributeField.Equals(value)) return;
                OnBeforePropertyChanged(nameof(Attribute), this);
                attributeField = value;
                OnAfterPropertyChanged(nameof(Attribute), this);
            }
        }

        /// <summary>表示有無</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Visible
        {
            get
            {
                return visibleField;
            }
            set
            {
                if (visibleField.Equals(value)) return;
                OnBeforePropertyChanged(nameof(Visible), this);
                visibleField = value;
                OnAfterPropertyChanged(nameof(Visible), this);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Path
        {
            get
            {
                return pathField;
            }
            set
            {
                if (pathField == null)
                {
                    OnBeforePropertyChanged(nameof(Path), this);
                    pathField = value;
                    OnAfterPropertyChanged(nameof(Path), this);
                    return;
                }
                if (pathField.Equals(value)) return;
                OnBeforePropertyChanged(nameof(Path), this);
                pathField = value;
                OnAfterPropertyChanged(nameof(Path), this);
            }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        internal override ITextLink TextLink
        {
            set
            {
                //何も行わない
            }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override string EnableText
        {
            get
            {
                if (!string.IsNullOrEmpty(SharedText)) return SharedText;
                return Type.DefinitionedAttribute.ToViewName(SharedAttribute);
            }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override Type.PCBItemType.BitType ItemTypeBit { get => Type.PCBItemType.BitType.AttributeText; }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override Type.PCBItemType ItemType
        {get => Type.PCBItemType.AttributeText; }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override string SharedAttribute { get => Attribute; set => Attribute = value; }

        string ILinkedAttribute.Attribute => Attribute;

        string ILinkedAttribute.Value
        {
            get
            {
                if (ParentData is ILibraryAttributeReader component)
                {
                    var att = component.GetAttribute(Attribute, true);
                    if (att is not null) return att.DisplayValue;
                }
                return Content;
            }
            set
            {
                ILinkedAttribute att = null;
                if (ParentData is ILibraryAttributeReader component) att = component.GetAttribute(Attribute, false);
                if (att is null)
                {
                    Content = value;
                    return;
                }
                if (att.Value == value) return;
                att.Value = value;
                OnAfterPropertyChanged(nameof(Content), this);
            }
        }

        bool ILinkedAttribute.Visible 
        { 
            get
            {
                if (ParentData is ILibraryAttributeReader component)
                {
                    var att = component.GetAttribute(Attribute, true);
                    if (att is not null) return att.Visible;
                    return false;
                }
                return Visible;
            }
            set
            {
                if (ParentData is ILibraryAttributeReader component)
                {
                    var att = component.GetAttribute(Attribute, true);
                    if (att is not null) att.Visible = value;
                }
                Visible = value;
            }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override bool SharedVisible
        {
            get
            {
                if (BelongDataCore is null) return base.SharedVisible;
                var ph = BelongDataCore.Environment.LayerSetting.GetPhysicalLayer(Layer);
                if (ph is not null && ph.IsVisible)
                {
                    var text_layer = ph.GetLayer(LayerType);
                    if (text_layer is not null && text_layer.SharedIsVisible)
                    {
                        return GetAttributeVisible();
                    }
                }
                return false;
            }
            set { }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override string SharedText
        {
            get
            {
                return (this as ILinkedAttribute).Value;
            }
            set
            {
                (this as ILinkedAttribute).Value = value;
            }
        }

        public AttributeText() { }

        /// <param name="layerType">このテキストがどの配線パターンのソルダレジスト等に対応しているかを指します。指定しない場合Emptyを指定してください。</param>
        public AttributeText(string attribute, string content, string fontName, bool visible, long x, long y, long textSizeX, long textSizeY, long angle, long lineThickness, bool mirror, bool italic, bool isReversal, Type.TextType textType, long textPitch, Type.Align align, int layer, string layerType) : base(content, fontName, x, y, textSizeX, textSizeY, angle, lineThickness, mirror, italic, isReversal, false, textType, textPitch, align, layer, layerType)
        {
            this.Attribute = attribute;
            this.visibleField = visible;
        }

        public AttributeText(int id, string attribute, string content, string fontName, bool visible, long x, long y, long textSizeX, long textSizeY, long angle, long lineThickness, bool mirror, bool italic, bool isReversal, Type.TextType textType, long textPitch, Type.Align align, int layer, string layerType) : base(id, content, fontName, x, y, textSizeX, textSizeY, angle, lineThickness, mirror, italic, isReversal, false, textType, textPitch, align, layer, layerType)
        {
            this.Attribute = attribute;
            this.visibleField = visible;
        }

        public override AbstractData Clone(bool refreshID)
        {
            var buf = new AttributeText(refreshID ? IDManagerPCB.Instance.GetUniqueID() : ID, Attribute, SharedText, FontName, Visible, PointX, PointY, TextSizeX, TextSizeY, Angle, LineThickness, IsMirror, Italic, IsReversal, SharedTextType, TextPitch, SharedAlign, Layer, LayerType)
            {
                BelongDataCore = BelongDataCore,
                _fixedText = _fixedText
            };
            return buf;
        }

        long _reservedBreathCount = -2;
        int _id = -1;
        bool _reservedVisible = false;
        string _fixedText = string.Empty;

        public override void RefreshDrawData()
        {
            base.RefreshDrawData();
            _fixedText = SharedText;
        }

        public override bool GetAttributeVisible()
        {
            if (ParentData is null || ParentData.BreathCount != _reservedBreathCount || ParentData.ID != _id)
            {
                _reservedVisible = (this as ILinkedAttribute).Visible;
                if (ParentData is not null)
                {
                    _reservedBreathCount = ParentData.BreathCount;
                    _id = ParentData.ID;
                }
            }
            return _reservedVisible;
        }

        public override void SetAttributeVisible(bool value)
        {
            (this as ILinkedAttribute).Visible = value;
        }

        public string SharedEnableText
        {
            get
            {
                if(!string.IsNullOrEmpty(SharedText))return SharedText;
                return this.SharedAttribute;
            }
        }

        /// <summary>
        /// テキスト検索を行います。
        /// </summary>
        /// <param name="text_matchable">検索条件</param>
        public IEnumerable<ISearchResult> Search(Utility.Interface.ITextMatchable text_matchable)
        {
            var (ismatch, index) = text_matchable.IsMatch(this.SharedText);
            if (ismatch)
            {
                yield return new SearchResult(index, Renrano_.Message(LM.String.Str_Attribute) + ":" + this.SharedAttribute, this.SharedText, this);
            }
        }

        string IProvidableSearchObject.SearchItemType => ItemType.ToDescription();

        PointL IProvidableSearchObject.GetPoint()
        {
            return CenterPoint();
        }

        public override void Draw(IPCBDrawEngine engine, int layer, Type.DrawState state)
        {
            engine.DrawText(this, state);
        }
    }

    #pragma warning restore 1591
}
