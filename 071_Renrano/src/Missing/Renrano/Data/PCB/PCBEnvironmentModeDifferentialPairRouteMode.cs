/*
 * Holds two on/off flags for the differential pair route mode, on top of what
 * AbstractRouteModeSetting supplies. Each flag is a property whose setter wraps the assignment in
 * the base class's before and after change callbacks. Both properties carry DataMember, so
 * DataContract serialization reads and writes them through these accessors. Loading a value that
 * differs from the current one therefore raises the callbacks too.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ProtoBuf;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// Settings of the differential pair route mode. Fields as the design file stores them (MessagePackSerializeSchemaPcbEnvironmentModeDifferentialPairRouteMode).
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [XmlRoot(Namespace = "http://schemas.zaldarel.com/2011/pcb", IsNullable = true)]
    [DataContract(Name = "PCBEnvironmentModeDifferentialPairRouteMode", Namespace = "http://schemas.zaldarel.com/2011/pcb"), ProtoContract]
    public partial class PCBEnvironmentModeDifferentialPairRouteMode : AbstractRouteModeSetting
    {
        private bool onSnapFollowingRoutesField;
        private bool startWithStreetRoutingFromPadStackField;

        [DataMember]
        public bool OnSnapFollowingRoutes
        {
            get { return this.onSnapFollowingRoutesField; }
            set
            {
                // Equals on a bool is a plain value test. Assigning true over true returns at once
                // with no callback, and only a real flip raises the pair.
                if (this.onSnapFollowingRoutesField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("OnSnapFollowingRoutes", this);
                    this.onSnapFollowingRoutesField = value;
                    this.OnAfterPropertyChanged("OnSnapFollowingRoutes", this);
                }
            }
        }

        [DataMember]
        public bool StartWithStreetRoutingFromPadStack
        {
            get { return this.startWithStreetRoutingFromPadStackField; }
            set
            {
                if (this.startWithStreetRoutingFromPadStackField.Equals(value) != true)
                {
                    // The before callback runs while the getter still returns the old value, and
                    // the after callback runs once the new one is stored, so a listener can read
                    // both sides of the change.
                    this.OnBeforePropertyChanged("StartWithStreetRoutingFromPadStack", this);
                    this.startWithStreetRoutingFromPadStackField = value;
                    this.OnAfterPropertyChanged("StartWithStreetRoutingFromPadStack", this);
                }
            }
        }
    }
}
