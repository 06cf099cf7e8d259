/*
 * Keeps the measure mode's settings as ten independent properties. All of them follow one pattern:
 * compare with the stored value, and only on a difference call OnBeforePropertyChanged, assign,
 * then call OnAfterPropertyChanged with the property's own name and this instance. No property
 * reads or adjusts another. A caller that changes several settings therefore gets one callback
 * pair per changed property, in the order it assigns them. Kinds and layer types are kept as free
 * text, and ruler pitch and color as raw numbers, with no parsing or range checks here.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ProtoBuf;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// Settings of the measure mode: ruler, measured item and target, detail display. Fields as the design file stores them (MessagePackSerializeSchemaPcbEnvironmentModeMeasureMode).
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [XmlRoot(Namespace = "http://schemas.zaldarel.com/2011/pcb", IsNullable = true)]
    [DataContract(Name = "PCBEnvironmentModeMeasureMode", Namespace = "http://schemas.zaldarel.com/2011/pcb"), ProtoContract]
    public partial class PCBEnvironmentModeMeasureMode : AbstractModeSetting
    {
        /// <summary>
        /// Under [Serializable] runtime serialization these private fields are copied directly,
        /// which skips the setters and their callbacks. DataContract and XmlSerializer instead go
        /// through the public properties.
        /// </summary>
        private bool deleteRulerField;
        private long rulerPitchField;
        private string measureItemTypeStringField;
        private string measureTargetTypeStringField;
        private int measureTargetLayerField;
        private string measureTargetLayerTypeField;
        private bool showDetailField;
        private uint rulerColorField;
        private bool showAllLayerField;
        private string measureTypeStringField;

        [DataMember]
        public bool DeleteRuler
        {
            get { return this.deleteRulerField; }
            set
            {
                if (this.deleteRulerField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("DeleteRuler", this);
                    this.deleteRulerField = value;
                    this.OnAfterPropertyChanged("DeleteRuler", this);
                }
            }
        }

        [DataMember]
        public long RulerPitch
        {
            get { return this.rulerPitchField; }
            set
            {
                // RulerPitch is compared by value. Going from 100 to 250 fires the before callback
                // while the getter still returns 100, then stores 250 and fires the after
                // callback. Assigning 250 again does nothing.
                if (this.rulerPitchField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("RulerPitch", this);
                    this.rulerPitchField = value;
                    this.OnAfterPropertyChanged("RulerPitch", this);
                }
            }
        }

        [DataMember]
        public string MeasureItemTypeString
        {
            get { return this.measureItemTypeStringField; }
            set
            {
                // For strings the change test is: stored value null, or ordinal string.Equals
                // false. While the field is null, every assignment, null included, raises both
                // callbacks. Once it is set, "A" to "a" counts as a change, while "A" to "A" is
                // skipped. The null test comes first, so Equals is never called on a null field.
                if ((this.measureItemTypeStringField == null || this.measureItemTypeStringField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("MeasureItemTypeString", this);
                    this.measureItemTypeStringField = value;
                    this.OnAfterPropertyChanged("MeasureItemTypeString", this);
                }
            }
        }

        [DataMember]
        public string MeasureTargetTypeString
        {
            get { return this.measureTargetTypeStringField; }
            set
            {
                if ((this.measureTargetTypeStringField == null || this.measureTargetTypeStringField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("MeasureTargetTypeString", this);
                    this.measureTargetTypeStringField = value;
                    this.OnAfterPropertyChanged("MeasureTargetTypeString", this);
                }
            }
        }

        [DataMember]
        public int MeasureTargetLayer
        {
            get { return this.measureTargetLayerField; }
            set
            {
                // The layer number and the layer type text are stored and announced separately.
                // Changing both gives two callback pairs, in the order the caller assigns them.
                if (this.measureTargetLayerField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("MeasureTargetLayer", this);
                    this.measureTargetLayerField = value;
                    this.OnAfterPropertyChanged("MeasureTargetLayer", this);
                }
            }
        }

        [DataMember]
        public string MeasureTargetLayerType
        {
            get { return this.measureTargetLayerTypeField; }
            set
            {
                // The same null-first rule as MeasureItemTypeString applies, so the first
                // assignment always notifies, even when it assigns null.
                if ((this.measureTargetLayerTypeField == null || this.measureTargetLayerTypeField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("MeasureTargetLayerType", this);
                    this.measureTargetLayerTypeField = value;
                    this.OnAfterPropertyChanged("MeasureTargetLayerType", this);
                }
            }
        }

        [DataMember]
        public bool ShowDetail
        {
            get { return this.showDetailField; }
            set
            {
                if (this.showDetailField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("ShowDetail", this);
                    this.showDetailField = value;
                    this.OnAfterPropertyChanged("ShowDetail", this);
                }
            }
        }

        [DataMember]
        public uint RulerColor
        {
            get { return this.rulerColorField; }
            set
            {
                // The value is kept as an unsigned 32-bit number with no range or format check.
                // Any uint is accepted, and only one unequal to the stored value is announced.
                if (this.rulerColorField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("RulerColor", this);
                    this.rulerColorField = value;
                    this.OnAfterPropertyChanged("RulerColor", this);
                }
            }
        }

        [DataMember]
        public bool ShowAllLayer
        {
            get { return this.showAllLayerField; }
            set
            {
                if (this.showAllLayerField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("ShowAllLayer", this);
                    this.showAllLayerField = value;
                    this.OnAfterPropertyChanged("ShowAllLayer", this);
                }
            }
        }

        [DataMember]
        public string MeasureTypeString
        {
            get { return this.measureTypeStringField; }
            set
            {
                // The string test repeats here. Assigning "X" over "X" is silent, but assigning
                // null over "X" notifies, because "X".Equals(null) is false.
                if ((this.measureTypeStringField == null || this.measureTypeStringField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("MeasureTypeString", this);
                    this.measureTypeStringField = value;
                    this.OnAfterPropertyChanged("MeasureTypeString", this);
                }
            }
        }
    }
}
