/*
 * Holds the two on/off options of the PCB netlist output as a serializable settings object. Each
 * setter compares the new value with the stored one. Only when they differ does it raise the
 * before-change notification, store the value and raise the after-change notification, so
 * listeners see the old value first and the new one after. Assigning the value already held raises
 * nothing.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ProtoBuf;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// Netlist output options of a PCB: whether jumpers and test lands are written (MessagePackSerializeSchemaPcbNetListSetting).
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [XmlRoot(Namespace = "http://schemas.zaldarel.com/2011/pcb", IsNullable = true)]
    [DataContract(Name = "PCBNetlistSetting", Namespace = "http://schemas.zaldarel.com/2011/pcb"), ProtoContract]
    public partial class PCBNetlistSetting : SerializableObject
    {
        /// <summary>
        /// Both fields start false, so a newly created setting has jumpers and test lands switched
        /// off.
        /// </summary>
        private bool containsJumperField;
        private bool containsTestLandField;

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
    }
}
