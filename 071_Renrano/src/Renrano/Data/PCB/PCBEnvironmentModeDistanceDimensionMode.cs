/*
 * Holds the settings for distance dimensions between two targets: the length direction, a point
 * type for each target, a target layer given as a number and as a type string, and the text
 * placement. Every value sits in its own field behind a setter that brackets the assignment with
 * OnBeforePropertyChanged and OnAfterPropertyChanged. The Shared overrides let code that only
 * knows DimensionModeSetting read and write these values. Four of them translate between the
 * stored strings and enums, and the two layer overrides pass the values through as they are.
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
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.vendor.example/2011/pcb", Name=nameof (PCBEnvironmentModeDistanceDimensionMode))]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.vendor.example/2011/pcb")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [ProtoContract]
    public class PCBEnvironmentModeDistanceDimensionMode : DimensionModeSetting
    {
        
        private string lengthDimensionTypeField;
        
        private string targetPointTypeField;
        
        /// <summary>
        /// This field backs TargetPointType2, the point type of the second target, which is kept
        /// apart from the first.
        /// </summary>
        private string targetPointType2Field;
        
        /// <summary>
        /// The constructor does not set this field, so a new instance starts at layer 0.
        /// </summary>
        private int targetLayerField;
        
        /// <summary>
        /// The constructor leaves this field null, unlike the other strings.
        /// </summary>
        private string targetLayerTypeField;
        
        private string textHorizontalTypeField;
        
        /// <summary>
        /// Both target point types start as CenterPoint, and setting them here bypasses the
        /// notification hooks. TargetLayer and TargetLayerType keep their type defaults of 0 and
        /// null.
        /// </summary>
        public PCBEnvironmentModeDistanceDimensionMode()
        {
            this.lengthDimensionTypeField = "Horizontal";
            this.targetPointTypeField = "CenterPoint";
            this.targetPointType2Field = "CenterPoint";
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
                // When the field is null the check passes at once and Equals is never called on
                // it. Because of this, a null field never throws, and the first value written to
                // it always notifies.
                if ((this.lengthDimensionTypeField == null) || (this.lengthDimensionTypeField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("LengthDimensionType", this);
                    this.lengthDimensionTypeField = value;
                    this.OnAfterPropertyChanged("LengthDimensionType", this);
                }
            }
        }
        
        [DataMember]
        public string TargetPointType
        {
            get
            {
                return this.targetPointTypeField;
            }
            set
            {
                if ((this.targetPointTypeField == null) || (this.targetPointTypeField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("TargetPointType", this);
                    this.targetPointTypeField = value;
                    this.OnAfterPropertyChanged("TargetPointType", this);
                }
            }
        }
        
        [DataMember]
        public string TargetPointType2
        {
            get
            {
                return this.targetPointType2Field;
            }
            set
            {
                if ((this.targetPointType2Field == null) || (this.targetPointType2Field.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("TargetPointType2", this);
                    this.targetPointType2Field = value;
                    this.OnAfterPropertyChanged("TargetPointType2", this);
                }
            }
        }
        
        [DataMember]
        public int TargetLayer
        {
            get
            {
                return this.targetLayerField;
            }
            set
            {
                // An int cannot be null, so only value equality matters. With TargetLayer at 0,
                // setting 0 is silent and setting 2 notifies once before and once after the
                // change.
                if ((this.targetLayerField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("TargetLayer", this);
                    this.targetLayerField = value;
                    this.OnAfterPropertyChanged("TargetLayer", this);
                }
            }
        }
        
        [DataMember]
        public string TargetLayerType
        {
            get
            {
                return this.targetLayerTypeField;
            }
            set
            {
                // TargetLayerType starts out null, so the first assignment to it always raises
                // both notifications, even if that assignment is null.
                if ((this.targetLayerTypeField == null) || (this.targetLayerTypeField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("TargetLayerType", this);
                    this.targetLayerTypeField = value;
                    this.OnAfterPropertyChanged("TargetLayerType", this);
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
        /// Attributes on each Shared property keep it out of every serializer, so the string
        /// property is the only persisted form of the value.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        override public LengthDimensionType SharedLengthDimensionType
        {
            get => LengthDimensionType.ToLengthDimensionType();
            // The setter passes through the LengthDimensionType setter, so a change made through
            // the enum raises the same notifications under the string property's name.
            set => LengthDimensionType = value.ToString();
        }

        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        override public TargetPointType SharedDimensionTargetPointType
        {
            get => TargetPointType.ToTargetPointType();
            set => TargetPointType = value.ToString();
        }

        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        override public TargetPointType SharedDimensionTargetPointType2
        {
            // This override reads the second target's string and parses it with the same converter
            // used for the first target.
            get => TargetPointType2.ToTargetPointType();
            set => TargetPointType2 = value.ToString();
        }

        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        override public DimensionTextHorizontalType SharedDimensionTextHorizontalType
        {
            get => TextHorizontalType.ToDimensionTextHorizontalType();
            set => TextHorizontalType = value.ToString();
        }

        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        override public int SharedTargetLayer
        {
            // This override forwards directly to TargetLayer with no conversion, so reads and
            // writes go through that property's change check.
            get => TargetLayer;
            set => TargetLayer = value;
        }

        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        override public string SharedTargetLayerType
        {
            // This override forwards directly to TargetLayerType, and the value stays a free-form
            // string.
            get => TargetLayerType;
            set => TargetLayerType = value;
        }
    }
}
