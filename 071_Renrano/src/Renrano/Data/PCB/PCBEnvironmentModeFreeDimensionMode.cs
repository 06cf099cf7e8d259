/*
 * Stores the free-dimension settings, a length dimension type and a text horizontal type, as
 * strings that are serialized as data members. The Shared overrides give DimensionModeSetting
 * callers an enum view of the same values. Reads convert the stored string through an extension
 * method, and writes store the enum's name. Each write goes through the string setter, so a change
 * made through either view calls OnBeforePropertyChanged and OnAfterPropertyChanged in that order.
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
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.vendor.example/2011/pcb", Name=nameof (PCBEnvironmentModeFreeDimensionMode))]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.vendor.example/2011/pcb")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [ProtoContract]
    public class PCBEnvironmentModeFreeDimensionMode : DimensionModeSetting
    {
        
        private string lengthDimensionTypeField;
        
        private string textHorizontalTypeField;
        
        /// <summary>
        /// The starting values Horizontal and Free are assigned without passing through the
        /// setters, so no change hooks run during construction.
        /// </summary>
        public PCBEnvironmentModeFreeDimensionMode()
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
                // The check skips the hooks only when the field is non-null and equal to the new
                // value. Setting "Horizontal" twice notifies only the first time, if the value
                // actually changed then.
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
                if ((this.textHorizontalTypeField == null) || (this.textHorizontalTypeField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("TextHorizontalType", this);
                    this.textHorizontalTypeField = value;
                    this.OnAfterPropertyChanged("TextHorizontalType", this);
                }
            }
        }

        /// <summary>
        /// Because the property is marked XmlIgnore, IgnoreDataMember and ProtoIgnore, it is never
        /// written, which prevents a second serialized copy of LengthDimensionType.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        override public LengthDimensionType SharedLengthDimensionType 
        { 
            get => LengthDimensionType.ToLengthDimensionType(); 
            // The setter stores the name of the enum member. The getter's result for text that is
            // not such a name depends on ToLengthDimensionType.
            set => LengthDimensionType = value.ToString(); 
        }

        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        override public DimensionTextHorizontalType SharedDimensionTextHorizontalType 
        { 
            // The getter parses TextHorizontalType again on every read, so a direct change to the
            // string shows up here at once.
            get => TextHorizontalType.ToDimensionTextHorizontalType(); 
            set => TextHorizontalType = value.ToString(); 
        }
    }
}
