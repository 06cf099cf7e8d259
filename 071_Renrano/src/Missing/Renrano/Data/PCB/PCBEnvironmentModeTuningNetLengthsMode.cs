/*
 * Stores four net length tuning settings: a shape kind as text and three long distances. Every
 * setter keeps the shared rule of comparing first and, on a difference only, wrapping the store in
 * OnBeforePropertyChanged and OnAfterPropertyChanged with the property name. Nothing here checks
 * how gap, amplitude and trimming length relate to one another or to the shape.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ProtoBuf;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// Settings of the net length tuning (meander) mode. Fields as the design file stores them (MessagePackSerializeSchemaPcbEnvironmentModeTuningNetLengthsMode).
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [XmlRoot(Namespace = "http://schemas.zaldarel.com/2011/pcb", IsNullable = true)]
    [DataContract(Name = "PCBEnvironmentModeTuningNetLengthsMode", Namespace = "http://schemas.zaldarel.com/2011/pcb"), ProtoContract]
    public partial class PCBEnvironmentModeTuningNetLengthsMode : AbstractModeSetting
    {
        /// <summary>
        /// The three distances default to 0, and the shape text defaults to null, so the first
        /// shape assignment always notifies.
        /// </summary>
        private string tuningShapeTypeField;
        private long gapField;
        private long maximumAmplitudeField;
        private long trimmingLengthField;

        [DataMember]
        public string TuningShapeType
        {
            get { return this.tuningShapeTypeField; }
            set
            {
                if ((this.tuningShapeTypeField == null || this.tuningShapeTypeField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("TuningShapeType", this);
                    this.tuningShapeTypeField = value;
                    this.OnAfterPropertyChanged("TuningShapeType", this);
                }
            }
        }

        [DataMember]
        public long Gap
        {
            get { return this.gapField; }
            set
            {
                // Gap is compared by value. Moving from 30 to 40 raises both callbacks around the
                // store, and 40 again is silent.
                if (this.gapField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("Gap", this);
                    this.gapField = value;
                    this.OnAfterPropertyChanged("Gap", this);
                }
            }
        }

        [DataMember]
        public long MaximumAmplitude
        {
            get { return this.maximumAmplitudeField; }
            set
            {
                // The value is taken as given, and a negative or zero amplitude passes this setter
                // unchanged.
                if (this.maximumAmplitudeField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("MaximumAmplitude", this);
                    this.maximumAmplitudeField = value;
                    this.OnAfterPropertyChanged("MaximumAmplitude", this);
                }
            }
        }

        [DataMember]
        public long TrimmingLength
        {
            get { return this.trimmingLengthField; }
            set
            {
                // The same guard holds. Only an unequal long reaches the callbacks and the field.
                if (this.trimmingLengthField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("TrimmingLength", this);
                    this.trimmingLengthField = value;
                    this.OnAfterPropertyChanged("TrimmingLength", this);
                }
            }
        }
    }
}
