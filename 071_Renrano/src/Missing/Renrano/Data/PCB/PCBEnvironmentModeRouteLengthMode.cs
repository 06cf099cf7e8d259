/*
 * Holds a single text setting for the route length mode. Its setter calls the base class's before
 * and after change callbacks only when the text actually changes, or whenever the stored value is
 * still null.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ProtoBuf;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// Settings of the route length display mode. Fields as the design file stores them (MessagePackSerializeSchemaPcbEnvironmentModeRouteLengthMode).
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [XmlRoot(Namespace = "http://schemas.zaldarel.com/2011/pcb", IsNullable = true)]
    [DataContract(Name = "PCBEnvironmentModeRouteLengthMode", Namespace = "http://schemas.zaldarel.com/2011/pcb"), ProtoContract]
    public partial class PCBEnvironmentModeRouteLengthMode : AbstractModeSetting
    {
        private string routeLengthTypeStringField;

        [DataMember]
        public string RouteLengthTypeString
        {
            get { return this.routeLengthTypeStringField; }
            set
            {
                // Starting from null, setting "X" notifies. Setting "X" again is silent, and
                // setting "x" notifies, since the comparison is ordinal.
                if ((this.routeLengthTypeStringField == null || this.routeLengthTypeStringField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("RouteLengthTypeString", this);
                    this.routeLengthTypeStringField = value;
                    this.OnAfterPropertyChanged("RouteLengthTypeString", this);
                }
            }
        }
    }
}
