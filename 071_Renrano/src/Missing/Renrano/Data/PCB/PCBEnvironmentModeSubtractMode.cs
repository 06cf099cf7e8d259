/*
 * Keeps the subtract mode's clearance and target layer as three properties. Each setter announces
 * a change through the base class's before and after callbacks only when the new value differs
 * from the stored one. The layer number and layer type are independent values that the caller is
 * expected to set together.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ProtoBuf;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// Settings of the subtract mode: clearance and target layer. Fields as the design file stores them (MessagePackSerializeSchemaPcbEnvironmentModeSubtractMode).
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [XmlRoot(Namespace = "http://schemas.zaldarel.com/2011/pcb", IsNullable = true)]
    [DataContract(Name = "PCBEnvironmentModeSubtractMode", Namespace = "http://schemas.zaldarel.com/2011/pcb"), ProtoContract]
    public partial class PCBEnvironmentModeSubtractMode : AbstractModeSetting
    {
        /// <summary>
        /// Clearance is a long with no unit conversion or sign check. The value is stored exactly
        /// as assigned.
        /// </summary>
        private long clearanceField;
        private int targetLayerField;
        private string targetLayerTypeField;

        [DataMember]
        public long Clearance
        {
            get { return this.clearanceField; }
            set
            {
                // Clearance from 0 to 200 fires before while 0 is still readable, stores 200, then
                // fires after. Assigning 200 again is silent.
                if (this.clearanceField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("Clearance", this);
                    this.clearanceField = value;
                    this.OnAfterPropertyChanged("Clearance", this);
                }
            }
        }

        [DataMember]
        public int TargetLayer
        {
            get { return this.targetLayerField; }
            set
            {
                // The layer number is any int, and only a differing value raises the callbacks.
                if (this.targetLayerField.Equals(value) != true)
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
            get { return this.targetLayerTypeField; }
            set
            {
                // A null stored type forces notification even for a null value. After that,
                // ordinal Equals decides, so case differences count as a change.
                if ((this.targetLayerTypeField == null || this.targetLayerTypeField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("TargetLayerType", this);
                    this.targetLayerTypeField = value;
                    this.OnAfterPropertyChanged("TargetLayerType", this);
                }
            }
        }
    }
}
