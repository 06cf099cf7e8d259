/*
 * Stores the circle-dimension settings of a PCB environment as two strings and exposes them as
 * enums through the Shared overrides of DimensionModeSetting. Reading a Shared property parses the
 * stored string with an extension method. Writing one stores the enum member's name, so the string
 * field is the only stored copy. Each string setter calls OnBeforePropertyChanged, assigns the
 * value, then calls OnAfterPropertyChanged, and it skips all three steps when the value is
 * unchanged.
 */
namespace Renrano.Data.PCB
{
    using System.Xml.Serialization;
    using System;
    using Renrano.Type;
    using Renrano.Utility.Extension;
    using ProtoBuf;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.vendor.example/2011/pcb", Name=nameof (PCBEnvironmentModeCircleDimensionMode))]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.vendor.example/2011/pcb")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [ProtoContract]
    public class PCBEnvironmentModeCircleDimensionMode : DimensionModeSetting
    {
        
        private string circleDimensionTypeField;
        
        private string textHorizontalTypeField;

        /// <summary>
        /// The defaults are written straight into the fields, so creating an instance raises no
        /// before or after notification. A new object starts with the values Radius and Free.
        /// </summary>
        public PCBEnvironmentModeCircleDimensionMode()
        {
            this.circleDimensionTypeField = "Radius";
            this.textHorizontalTypeField = "Free";
        }

        [DataMember]
        public string CircleDimensionType
        {
            get
            {
                return this.circleDimensionTypeField;
            }
            set
            {
                // The string comparison is ordinal and case-sensitive. If the field holds
                // "Radius", setting "Radius" does nothing, while setting "radius" raises both
                // notifications. A null field always passes the check, so assigning null over null
                // still notifies.
                if ((this.circleDimensionTypeField == null) || (this.circleDimensionTypeField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("CircleDimensionType", this);
                    this.circleDimensionTypeField = value;
                    this.OnAfterPropertyChanged("CircleDimensionType", this);
                }
            }
        }
        
        [DataMember]
        public string TextHorizontalType
        {
            get
            {
                return this.textHorizontalTypeField;
            }
            set
            {
                if ((this.textHorizontalTypeField == null) || (this.textHorizontalTypeField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("TextHorizontalType", this);
                    this.textHorizontalTypeField = value;
                    this.OnAfterPropertyChanged("TextHorizontalType", this);
                }
            }
        }

        /// <summary>
        /// The enum view is left out of XML, data-contract and protobuf serialization, so only the
        /// string it is derived from is written.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        override public CircleDimensionType SharedCircleDimensionType 
        {
            get => CircleDimensionType.ToCircleDimensionType();
            // The setter stores the enum member's name as the string. What the getter returns for
            // any other string is decided by ToCircleDimensionType.
            set => CircleDimensionType = value.ToString();
        }

        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        override public DimensionTextHorizontalType SharedDimensionTextHorizontalType
        {
            get => TextHorizontalType.ToDimensionTextHorizontalType();
            set => TextHorizontalType = value.ToString();
        }
    }
}
