using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;
using Renrano.Data.Interface;
using Renrano.Data.QID;

namespace Renrano.Data.Web
{
    /// <summary>
    /// <para>A web service for parts editor</para>
    /// <para>The symbol information</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011/api", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="Symbol", Namespace="http://schemas.vendor.example/2011/api")]
    public class Symbol : EntityPartsBase , ISymbolPreviewInfo , IModel
    {

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Collections.ObjectModel.ObservableCollection<SymbolPinAssign> pinsField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Collections.ObjectModel.ObservableCollection<Alternate> alternatesField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Collections.ObjectModel.ObservableCollection<AttributeAssign> attributesField;

        [System.Runtime.Serialization.IgnoreDataMemberAttribute]
        [System.Xml.Serialization.XmlIgnoreAttribute]
        string ISymbolPreviewInfo.GateInstranceID => string.Empty;

        [System.Runtime.Serialization.IgnoreDataMemberAttribute]
        [System.Xml.Serialization.XmlIgnoreAttribute]
        string ISymbolPreviewInfo.GateNumber => string.Empty;

        [System.Runtime.Serialization.IgnoreDataMemberAttribute]
        [System.Xml.Serialization.XmlIgnoreAttribute]
        string ISymbolPreviewInfo.SymbolPath => Path;

        [System.Runtime.Serialization.IgnoreDataMemberAttribute]
        [System.Xml.Serialization.XmlIgnoreAttribute]
        string ISymbolPreviewInfo.SymbolName => Name;

        [System.Runtime.Serialization.IgnoreDataMemberAttribute]
        [System.Xml.Serialization.XmlIgnoreAttribute]
        bool ISymbolPreviewInfo.IsPlaced => false;

        public Symbol(SymbolDto dto)
        {
            Attributes = new System.Collections.ObjectModel.ObservableCollection<AttributeAssign>(dto.Attributes);
            Pins = new System.Collections.ObjectModel.ObservableCollection<SymbolPinAssign>(dto.Pins);
            Alternates = new System.Collections.ObjectModel.ObservableCollection<Alternate>(dto.Alternates);
            EntityHash = dto.EntityHash;
            Breath = dto.Breath;
            Version = dto.Version;
            Directory = dto.Directory;
            ModifiedAt = dto.ModifiedAt;
            Modifier = dto.Modifier;
            UserProfile = dto.UserProfile;
            Metas = new System.Collections.ObjectModel.ObservableCollection<Meta>(dto.Metas);
            ID = dto.ID;
            Name = dto.Name;
        }
        public Symbol() { 
        }
        /// <summary>
        /// Pin-Pad assigned
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Pins", Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute]
        public virtual System.Collections.ObjectModel.ObservableCollection<SymbolPinAssign> Pins
        {
            get
            {
                System.Collections.ObjectModel.ObservableCollection<SymbolPinAssign> inst = this.pinsField;
                if (inst == null)
                {
                    pinsField = new System.Collections.ObjectModel.ObservableCollection<SymbolPinAssign>();
                    OnAfterPropertyChanged("pinsField", this);
                }
                return pinsField;
            }
            set
            {
                System.Collections.ObjectModel.ObservableCollection<SymbolPinAssign> inst = this.pinsField;
                if (inst != null && pinsField.Equals(value))
                    return;
                OnBeforePropertyChanged("Pins", this);
                pinsField = value;
                OnAfterPropertyChanged("Pins", this);
            }
        }
        /// <summary>
        /// Alternates
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Alternates", Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute]
        public virtual System.Collections.ObjectModel.ObservableCollection<Alternate> Alternates
        {
            get
            {
                System.Collections.ObjectModel.ObservableCollection<Alternate> inst = this.alternatesField;
                if (inst == null)
                {
                    alternatesField = new System.Collections.ObjectModel.ObservableCollection<Alternate>();
                    OnAfterPropertyChanged("alternatesField", this);
                }
                return alternatesField;
            }
            set
            {
                System.Collections.ObjectModel.ObservableCollection<Alternate> inst = this.alternatesField;
                if (inst != null && alternatesField.Equals(value))
                    return;
                OnBeforePropertyChanged("Alternates", this);
                alternatesField = value;
                OnAfterPropertyChanged("Alternates", this);
            }
        }
        /// <summary>
        /// Attributes
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Attributes", Order=2)]
        [System.Runtime.Serialization.DataMemberAttribute]
        public virtual System.Collections.ObjectModel.ObservableCollection<AttributeAssign> Attributes
        {
            get
            {
                System.Collections.ObjectModel.ObservableCollection<AttributeAssign> inst = this.attributesField;
                if (inst == null)
                {
                    attributesField = new System.Collections.ObjectModel.ObservableCollection<AttributeAssign>();
                    OnAfterPropertyChanged("attributesField", this);
                }
                return attributesField;
            }
            set
            {
                System.Collections.ObjectModel.ObservableCollection<AttributeAssign> inst = this.attributesField;
                if (inst != null && attributesField.Equals(value))
                    return;
                OnBeforePropertyChanged("Attributes", this);
                attributesField = value;
                OnAfterPropertyChanged("Attributes", this);
            }
        }

        /// <summary> CCM2 シンボルアサインメントの判定</summary>
        public bool IsAssignCCM2()
        {
            return Alternates
                .Where(a => Exception_.PathToPath(a.Path).ToSpatials() == IO.Parts.Header.Spatials.ccm)
                .Any();
        }

        /// <summary> CCM2 シンボルアサインメントの取得</summary>
        public IEnumerable<IO.Parts.Header> GetAssignCCM2Header()
        {
            return Alternates
                .Where(a => Exception_.PathToPath(a.Path).ToSpatials() == IO.Parts.Header.Spatials.ccm)
                .Select(a => IO.Parts.Header.Create(a.Path, null));
        }

        public override string ToString()
        {
            return base.ToString();
        }
        #region IModel
        static readonly ModelCollection<Model> m_models = new ModelCollection<Model>();
        public enum Model
        {
             _Bigin,

             Alpha,

             Beta,

             Gamma,

             Delta,

             Epsilon,

             _Unknown ,

        }
        public static ModelCollection<Model> Models { get { return m_models; } }
        public override string[] KnownModels() { return Models.KnownModels(); }
        public override object ConvrtBody(object body)
        {
            var model = Models.Parse(_originModel);
            var curr_model = Models.IsCurrentModel(model);
            if (curr_model)
                return body;
            if(body is Data.Symbol entity)
                entity.Convert(model);
            return body;
        }
        #endregion
    }
}
