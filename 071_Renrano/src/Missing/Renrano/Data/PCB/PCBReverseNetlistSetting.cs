/*
 * Holds the on/off options for turning a PCB's nets back into a schematic, as a serializable
 * settings object. Every setter writes only when the value changes and wraps the write in the
 * before- and after-change notifications of SerializableObject, so a repeated assignment of the
 * same value is silent.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ProtoBuf;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// Reverse netlist (PCB to schematic) options: jumpers, test lands and fixed nets (MessagePackSerializeSchemaPcbReverseNetlistSetting).
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [XmlRoot(Namespace = "http://schemas.zaldarel.com/2011/pcb", IsNullable = true)]
    [DataContract(Name = "PCBReverseNetlistSetting", Namespace = "http://schemas.zaldarel.com/2011/pcb"), ProtoContract]
    public partial class PCBReverseNetlistSetting : SerializableObject
    {
        /// <summary>
        /// All three options start false when the object is created; nothing here sets them
        /// otherwise.
        /// </summary>
        private bool containsJumperField;
        private bool containsTestLandField;
        /// <summary>
        /// Independent of the jumper and test land flags; none of the three is derived from
        /// another.
        /// </summary>
        private bool isUseFixNetField;

        [DataMember]
        public bool ContainsJumper
        {
            get { return this.containsJumperField; }
            set
            {
                if (this.containsJumperField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("ContainsJumper", this);
                    this.containsJumperField = value;
                    this.OnAfterPropertyChanged("ContainsJumper", this);
                }
            }
        }

        [DataMember]
        public bool ContainsTestLand
        {
            get { return this.containsTestLandField; }
            set
            {
                if (this.containsTestLandField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("ContainsTestLand", this);
                    this.containsTestLandField = value;
                    this.OnAfterPropertyChanged("ContainsTestLand", this);
                }
            }
        }

        [DataMember]
        public bool IsUseFixNet
        {
            get { return this.isUseFixNetField; }
            set
            {
                // Same guard as the other two setters: the notification pair fires only on a real
                // change from true to false or back.
                if (this.isUseFixNetField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("IsUseFixNet", this);
                    this.isUseFixNetField = value;
                    this.OnAfterPropertyChanged("IsUseFixNet", this);
                }
            }
        }
    }
}
