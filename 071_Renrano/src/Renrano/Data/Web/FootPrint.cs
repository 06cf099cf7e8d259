using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Windows;
using System.Xml.Serialization;

namespace Renrano.Data.Web
{
    [GeneratedCode("xsd2code.run", "1.0.0.0")]
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.zaldarel.com/2011/api")]
    [XmlRootAttribute(Namespace = "http://schemas.zaldarel.com/2011/api", IsNullable = true)]
    [DataContract(Name = "FootPrint", Namespace = "http://schemas.zaldarel.com/2011/api")]
    public class FootPrint : EntityPartsBase, IModel
    {
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private ObservableCollection<AttributeAssign> attributesField;

        public FootPrint(FootPrintDto dto)
        {
            Attributes = new ObservableCollection<AttributeAssign>(dto.Attributes);
            EntityHash = dto.EntityHash;
            Breath = dto.Breath;
            Version = dto.Version;
            Directory = dto.Directory;
            ModifiedAt = dto.ModifiedAt;
            Modifier = dto.Modifier;
            UserProfile = dto.UserProfile;
            Metas = new ObservableCollection<Meta>(dto.Metas);
            ID = dto.ID;
            Name = dto.Name;
        }
        public FootPrint()
        {
        }

        [XmlElementAttribute("Attributes", Order = 0)]
        [DataMember()]
        public virtual System.Collections.ObjectModel.ObservableCollection<AttributeAssign> Attributes
        {
            get
            {
                if ((this.attributesField == null))
                {
                    this.attributesField = new System.Collections.ObjectModel.ObservableCollection<AttributeAssign>();
                    this.OnAfterPropertyChanged("attributesField", this);
                }
                return this.attributesField;
            }
            set
            {
                if ((((this.attributesField == null)
                            || (this.attributesField.Equals(value) != true))))
                {
                    this.OnBeforePropertyChanged("Attributes", this);
                    this.attributesField = value;
                    this.OnAfterPropertyChanged("Attributes", this);
                }
            }
        }

        public override string ToString()
        {
            return base.ToString();
        }


        public static ModelCollection<Model> Models { get; } = new ModelCollection<Model>();

        public override string[] KnownModels() => Models.KnownModels();

        public override bool NeedV7Convert()
        {
            var head = Models.Parse(OriginModel());
            return Models.IsConvertModel(Model.V7, head);
        }

        public override void UpdateV7FirstModel()
        {
            if(NeedV7Convert()) SetOriginModel(Models.Parse(Model.V7));
        }

        public override object ConvrtBody(object body)
        {
            var head = Models.Parse(OriginModel());
            if (Models.IsCurrentModel(head)) return body;
            var fp = body as IOFootPrint;
            if (fp is null) return body;
            fp.FootPrint.Convert(head, body.GetType().ToString());
            fp.Environment.Convert(head);
            return body;
        }

        /// <summary>モデル</summary>
        public enum Model
        {
            _Bigin,
            Revision1,
            Revision2,
            Revision3,
            Revision4,
            /// <summary>V7で利用</summary>
            V7,
            Revision6,
            Revision7,
            Revision8,
            Revision9,
            Revision10,
            Revision11,
            Revision12,
            Revision13,
            Revision14,
            Revision15,
            _Unknown,
        }
    }
}
