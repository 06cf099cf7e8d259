using Renrano.Data.Interface;
using Renrano.Data.Serialize.Config;
using Renrano.Utility;
using Renrano.Utility.Debug;
using Renrano.Utility.Identifier;
using Renrano.Utility.Interface;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Renrano.Type;

namespace Renrano.Data
{
    /// <remarks/>
    [GeneratedCode("xsd2code.run", "1.0.0.0")]
    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(Namespace = AbstractData.SchemaNamespace)]
    [XmlRoot(Namespace = AbstractData.SchemaNamespace, IsNullable = true)]
    [ProtoBuf.ProtoContract]
    [DataContract(Name = "Label", Namespace = AbstractData.SchemaNamespace)]
    public class Label : Text, ISearchableLabel
    {
        /// <summary>
        /// 水槽内でのラベルのマージン(X軸)
        /// </summary>
        public const Int64 MarginX = 300000000;
        /// <summary>
        /// 水槽内でのラベルのマージン(Y軸)
        /// </summary>
        public const Int64 MarginY = 230000000;
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string netNameField;


        #region IEntity members

        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
            base.OnAfterPropertyChanged(propertyName, sender);
        }

        public override EntityHash CreateHash()
        {
            var cp = CenterPoint();
            return new EntityHash
            {
                v1 = $"label:cp={cp}",
                v2 = $"label:cp={cp},text={Content}",
                v3 = $"label:content={Content},cp={cp}," +
                     $"fontName={FontName},size={Size},bold={Bold},italic={Italic},underLine={Underline}," +
                     $"align={Align},angle={Angle},color={Color}"
            };
        }

        #endregion

        #region ISearchable members

        string IProvidableSearchObject.SearchItemType => ObjectType.ToDescription();

        /// <summary>
        /// 検索された座標や情報を返します
        /// </summary>
        /// <returns></returns>
        PointL IProvidableSearchObject.GetPoint() => CenterPoint();
        /// <summary>
        /// テキストを検索します
        /// </summary>
        /// <param name="text_matchable"></param>
        /// <returns></returns>
        public IEnumerable<ISearchResult> Search(ITextMatchable text_matchable)
        {
            var (b, index) = text_matchable.IsMatch(SharedText);
            if (b) yield return new SearchResult(index, Internationalization.Message("f506") /* label */, SharedText, this);
        }
        #endregion

        #region ILabel members
        /// <remarks/>
        public Label() { }

        /// <remarks/>
        public Label(int id) : base(id) { }

        /// <remarks/>
        public Label(string netName, string content, string fontName, Int64 size, UInt32 color, Boolean bold, Boolean italic, Boolean underline, Boolean strikeout, Int64 pointX, Int64 pointY, Int64 angle, Align align)
            : base(content, fontName, size, color, bold, italic, underline, strikeout, pointX, pointY, angle, align)
        {
            this.NetName = netName;
        }
        /// <remarks/>
        public Label(int id, string netName, string content, string fontName, Int64 size, UInt32 color, Boolean bold, Boolean italic, Boolean underline, Boolean strikeout, Int64 pointX, Int64 pointY, Int64 angle, Align align)
            : base(id, content, fontName, size, color, bold, italic, underline, strikeout, pointX, pointY, angle, align)
        {
            this.NetName = netName;
        }

        [XmlIgnore()]
        [ProtoBuf.ProtoIgnore]
        [IgnoreDataMember]
        public override ItemType ObjectType => ItemType.LabelItem;

        /// <summary>
        /// ネット名
        /// </summary>
        /// <remarks/>
        [XmlElement(Order = 0)]
        [ProtoBuf.ProtoMember(1)]
        [DataMember]
        public virtual string NetName
        {
            get
            {
                return this.netNameField;
            }
            set
            {
                if ((this.netNameField == null) || (this.netNameField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("NetName", this);
                    this.netNameField = value;
                    this.OnAfterPropertyChanged("NetName", this);
                }
            }
        }

        [XmlIgnore]
        [ProtoBuf.ProtoIgnore]
        [IgnoreDataMember]
        public override string SharedNetName
        {
            get => NetName;
            set => NetName = value;
        }

        [XmlIgnore]
        [ProtoBuf.ProtoIgnore]
        [IgnoreDataMember]
        public override string SharedNetLabelName => SharedText;

        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoBuf.ProtoIgnore]
        public override bool SharedVisible
        {
            get => AbstractConfig.DrawSettingConfig.VisibleLabel;
            set => base.SharedVisible = value;
        }

        [XmlIgnore()]
        [ProtoBuf.ProtoIgnore()]
        [IgnoreDataMember()]
        public override IEnumerable<PointL> NetPoints
        {
            get
            {
                if (Setting.OptimizeNetLogic1) return new[] { new PointL(SharedPointX, SharedPointY) };
                else return new ReadOnlyCollection<PointL>(new[] { new PointL(SharedPointX, SharedPointY) });
            }
        }

        [XmlIgnore]
        [ProtoBuf.ProtoIgnore()]
        [IgnoreDataMember]
        public override IEnumerable<Pair<PointL, String, AbstractData>> NetPointsAndNatNames
        {
            get
            {
                yield return Pair.New(new PointL(SharedPointX, SharedPointY), Content, (AbstractData)this);
            }
        }

        /// <summary>
        /// クローンします(refreshID が true の場合は新しい識別子を割り当てます)
        /// </summary>
        /// <returns></returns>
        public override AbstractData Clone(bool refreshID) => new Label(refreshID? IDManager.Instance.GetUniqueID(): ID, NetName, Content, FontName, Size, Color, Bold, Italic, Underline, Strikeout, PointX, PointY, Angle, SharedAlign);

        /// <summary>
        /// オブジェクトの検証をします
        /// </summary>
        /// <returns></returns>
        public override Boolean IsValidateObject()
        {
            if (this.IsValidatePosition() && !String.IsNullOrEmpty(Content))
            {
                return !String.IsNullOrEmpty(Content.Trim());
            }
            return false;
        }
        #endregion 
    }
}
