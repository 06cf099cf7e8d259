/*
 * Stores the length-dimension settings as two strings, the length dimension type and where the
 * text sits horizontally, and maps them to enums for DimensionModeSetting callers. Only the
 * strings are serialized, because the enum overrides are excluded from XML, data-contract and
 * protobuf output. Each setter compares the new value with the current one before doing anything.
 * A setter raises its before and after hooks around the assignment only on a real change, and enum
 * writes reach those hooks through the string properties.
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
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.vendor.example/2011/pcb", Name=nameof (PCBEnvironmentModeLengthDimensionMode))]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.vendor.example/2011/pcb")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [ProtoContract]
    public class PCBEnvironmentModeLengthDimensionMode : DimensionModeSetting
    {
        
        private string lengthDimensionTypeField;
        
        private string textHorizontalTypeField;
        
        /// <summary>
        /// A new instance holds Horizontal and Free without raising notifications, because the
        /// fields are set directly.
        /// </summary>
        public PCBEnvironmentModeLengthDimensionMode()
        {
            this.lengthDimensionTypeField = "Horizontal";
            this.textHorizontalTypeField = "Free";
        }
        
        [DataMember]
        public string LengthDimensionType
        {
            get
            {
                return this.lengthDimensionTypeField;
            }
            set
            {
                // The order of the steps matters. OnBeforePropertyChanged runs while the old value
                // is still in the field, and OnAfterPropertyChanged runs once the new value is in
                // place.
                if ((this.lengthDimensionTypeField == null) || (this.lengthDimensionTypeField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("LengthDimensionType", this);
                    this.lengthDimensionTypeField = value;
                    this.OnAfterPropertyChanged("LengthDimensionType", this);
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
                // Equal strings are compared by value, not by reference, so assigning a different
                // instance that holds "Free" over "Free" leaves the hooks silent.
                if ((this.textHorizontalTypeField == null) || (this.textHorizontalTypeField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("TextHorizontalType", this);
                    this.textHorizontalTypeField = value;
                    this.OnAfterPropertyChanged("TextHorizontalType", this);
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        override public LengthDimensionType SharedLengthDimensionType
        {
            // Reading the enum converts the current string every time, because no parsed copy is
            // cached.
            get => LengthDimensionType.ToLengthDimensionType();
            set => LengthDimensionType = value.ToString();
        }

        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        override public DimensionTextHorizontalType SharedDimensionTextHorizontalType
        {
            get => TextHorizontalType.ToDimensionTextHorizontalType();
            // Writing the enum calls ToString on it, which gives the member's name, and then
            // stores that name through the notifying TextHorizontalType setter.
            set => TextHorizontalType = value.ToString();
        }
    }
}
