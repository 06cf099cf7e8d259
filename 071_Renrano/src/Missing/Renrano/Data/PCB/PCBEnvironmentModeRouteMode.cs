/*
 * Adds a line cap setting, stored as text, to the route options inherited from
 * AbstractRouteModeSetting. The property runs the usual compare, before callback, store, after
 * callback sequence, with the property name passed to both callbacks.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ProtoBuf;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// Settings of the single route mode (thickness and corners come from AbstractRouteModeSetting). Fields as the design file stores them (MessagePackSerializeSchemaPcbEnvironmentModeRouteMode).
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [XmlRoot(Namespace = "http://schemas.zaldarel.com/2011/pcb", IsNullable = true)]
    [DataContract(Name = "PCBEnvironmentModeRouteMode", Namespace = "http://schemas.zaldarel.com/2011/pcb"), ProtoContract]
    public partial class PCBEnvironmentModeRouteMode : AbstractRouteModeSetting
    {
        private string lineCapTypeField;

        [DataMember]
        public string LineCapType
        {
            get { return this.lineCapTypeField; }
            set
            {
                // While the cap field is null, any assignment, even null, raises both callbacks.
                // Afterwards, only ordinal text differences do.
                if ((this.lineCapTypeField == null || this.lineCapTypeField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("LineCapType", this);
                    this.lineCapTypeField = value;
                    this.OnAfterPropertyChanged("LineCapType", this);
                }
            }
        }
    }
}
