/*
 * Stores the pad-dimension settings: which pad measure is dimensioned, the target layer as a
 * number and as a type string, and the text placement. The Shared overrides let
 * DimensionModeSetting callers use these values. PadDimensionType and TextHorizontalType are
 * converted between strings and enums, and the layer values are passed through unchanged. It also
 * replaces the default arrow alignment with Outer after the base class has applied its own
 * defaults. Each setter brackets a real change with OnBeforePropertyChanged and
 * OnAfterPropertyChanged.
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
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.vendor.example/2011/pcb", Name=nameof (PCBEnvironmentModePadDimensionMode))]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.vendor.example/2011/pcb")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [ProtoContract]
    public class PCBEnvironmentModePadDimensionMode : DimensionModeSetting
    {
        
        private string padDimensionTypeField;
        
        /// <summary>
        /// The constructor leaves the target layer at 0 and TargetLayerType null.
        /// </summary>
        private int targetLayerField;
        
        private string targetLayerTypeField;
        
        private string textHorizontalTypeField;

        /// <summary>
        /// The constructor sets only the pad type, Width, and the text placement, Free. It writes
        /// the fields directly, so construction triggers no hooks.
        /// </summary>
        public PCBEnvironmentModePadDimensionMode()
        {
            this.padDimensionTypeField = "Width";
            this.textHorizontalTypeField = "Free";
        }

        /// <summary>
        /// The base defaults are applied first, and the arrow alignment is overwritten afterwards.
        /// In that order Outer is the value left when the method returns, whatever the base call
        /// assigned. Reversing the two lines would let the base defaults replace Outer.
        /// </summary>
        override public void SetDefaultSetting()
        {
            base.SetDefaultSetting();
            SharedDimensionArrowAlignType = DimensionArrowAlignType.Outer;
        }

        [DataMember]
        public string PadDimensionType
        {
            get
            {
                return this.padDimensionTypeField;
            }
            set
            {
                // A null current value always counts as a change. As a result, even resetting a
                // null PadDimensionType to null runs both hooks.
                if ((this.padDimensionTypeField == null) || (this.padDimensionTypeField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("PadDimensionType", this);
                    this.padDimensionTypeField = value;
                    this.OnAfterPropertyChanged("PadDimensionType", this);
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
                // This check compares integers by value. Moving from layer 1 to layer 1 does
                // nothing, and moving from layer 1 to layer 3 notifies once before and once after
                // the change.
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
                // TargetLayerType starts null, so its first assignment notifies whatever value is
                // given.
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

        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        override public DimensionTextHorizontalType SharedDimensionTextHorizontalType
        {
            get => TextHorizontalType.ToDimensionTextHorizontalType();
            set => TextHorizontalType = value.ToString();
        }

        /// <summary>
        /// PadDimensionType is read through ToPadDimensionType and written back as the enum
        /// member's name. The property itself is left out of every serializer.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        override public PadDimensionType SharedPadDimensionType
        {
            get => PadDimensionType.ToPadDimensionType();
            set => PadDimensionType = value.ToString();
        }

        /// <summary>
        /// This override exposes TargetLayer unchanged, so a write through the shared view is
        /// subject to the same equality check and hooks.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        override public int SharedTargetLayer
        {
            get => TargetLayer;
            set => TargetLayer = value;
        }

        /// <summary>
        /// This override hands the raw TargetLayerType string to shared callers. No enum conversion
        /// applies, so any text is stored as given.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        override public string SharedTargetLayerType
        {
            get => TargetLayerType;
            set => TargetLayerType = value;
        }
    }
}
