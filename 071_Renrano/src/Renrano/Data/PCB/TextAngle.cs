using static Renrano.Data.Entity;
using Renrano.Utility;
using Renrano.Utility.Collection;
using System.Xml.Serialization;
using ProtoBuf;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// 角度情報クラス
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.zaldarel.com/2011/pcb", IsNullable = true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TextAngle))]
    [System.Runtime.Serialization.DataContractAttribute(Name = "CheckAngle", Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TextAngle))]
    [ProtoContract]
    [ProtoInclude(2, typeof(TextAngle))]
    public partial class CheckAngle : EntityBase
    {
        private bool angle0Field;

        private bool angle90Field;

        private bool angle180Field;

        private bool angle270Field;

        private bool mirrorField;

        /// <summary>
        /// Angle0プロパティを取得、設定する
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Angle0
        {
            get
            {
                return this.angle0Field;
            }
            set
            {
                if ((this.angle0Field.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("Angle0", this);
                    this.angle0Field = value;
                    this.OnAfterPropertyChanged("Angle0", this);
                }
            }
        }

        /// <summary>
        /// Angle90プロパティを取得、設定する
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Angle90
        {
            get
            {
                return this.angle90Field;
            }
            set
            {
                if ((this.angle90Field.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("Angle90", this);
                    this.angle90Field = value;
                    this.OnAfterPropertyChanged("Angle90", this);
                }
            }
        }

        /// <summary>
        /// Angle180プロパティを取得、設定する
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Angle180
        {
            get
            {
                return this.angle180Field;
            }
            set
            {
                if ((this.angle180Field.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("Angle180", this);
                    this.angle180Field = value;
                    this.OnAfterPropertyChanged("Angle180", this);
                }
            }
        }

        /// <summary>
        /// Angle270プロパティを取得、設定する
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Angle270
        {
            get
            {
                return this.angle270Field;
            }
            set
            {
                if ((this.angle270Field.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("Angle270", this);
                    this.angle270Field = value;
                    this.OnAfterPropertyChanged("Angle270", this);
                }
            }
        }

        /// <summary>
        /// Mirrorプロパティを取得、設定する
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Mirror
        {
            get
            {
                return this.mirrorField;
            }
            set
            {
                if ((this.mirrorField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("Mirror", this);
                    this.mirrorField = value;
                    this.OnAfterPropertyChanged("Mirror", this);
                }
            }
        }
    }

    /// <summary>
    /// TextAngleクラス
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.zaldarel.com/2011/pcb", IsNullable = true)]
    [System.Runtime.Serialization.DataContractAttribute(Name = "TextAngle", Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [ProtoContract]
    public partial class TextAngle : CheckAngle
    {

        private RaiseEventList<LayerDef> layerSetsField;

        private bool enabledField;

        /// <summary>
        /// LayerSetsプロパティを取得、設定する
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("LayerSets")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RaiseEventList<LayerDef> LayerSets
        {
            get
            {
                if ((this.layerSetsField == null))
                {
                    this.layerSetsField = new RaiseEventList<LayerDef>();
                    this.OnAfterPropertyChanged("layerSetsField", this);
                }
                return this.layerSetsField;
            }
            set
            {
                if (((this.layerSetsField == null)
                            || (this.layerSetsField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("LayerSets", this);
                    this.layerSetsField = value;
                    this.OnAfterPropertyChanged("LayerSets", this);
                }
            }
        }

        /// <summary>
        /// Enabledプロパティを取得、設定する
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Enabled
        {
            get
            {
                return this.enabledField;
            }
            set
            {
                if ((this.enabledField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("Enabled", this);
                    this.enabledField = value;
                    this.OnAfterPropertyChanged("Enabled", this);
                }
            }
        }
    }
}
